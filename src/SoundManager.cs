/*
 * Plays the Resources clip of that name at the world origin.
 */
using UnityEngine;

public class SoundManager
{
	public static readonly SoundManager Instance = new SoundManager();

	public void PlayAudio(string name)
	{
		AudioSource.PlayClipAtPoint(Resources.Load<AudioClip>(name), Vector3.zero);
	}
}
