/*
 * Starts the AudioSource sharing its GameObject when MusicPlay is called.
 */
using UnityEngine;

public class MM_Setting : MonoBehaviour
{
	public void MusicPlay()
	{
		GetComponent<AudioSource>().Play();
	}
}
