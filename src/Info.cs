using UnityEngine;

public class Info : MonoBehaviour
{
	public void newsd()
	{
		GetComponent<AudioSource>().Play();
	}
}
