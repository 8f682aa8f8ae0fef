/*
 * Starts the AudioSource sharing its GameObject when PlaySound is called.
 */
using UnityEngine;

public class Info : MonoBehaviour
{
	public void PlaySound()
	{
		GetComponent<AudioSource>().Play();
	}
}
