/*
 * Activates the TargetTaskText object assigned to it, on request.
 */
using UnityEngine;

public class GP_animation : MonoBehaviour
{
public	GameObject	TargetTaskText;

	public void TargetTaskTextShow()
	{
		TargetTaskText.SetActive(true);
	}
}
