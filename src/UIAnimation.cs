/*
 * Tweens UI positions from a singleton created on first use, so callers need no component. Each
 * move waits the delay, then each frame sets a linear blend of from and to by accumulated
 * Time.deltaTime, and it ends exactly on to; a zero duration jumps straight there.
 */
using System.Collections;
using UnityEngine;

public class UIAnimation : MonoBehaviour
{
	private static UIAnimation instance;

	public static UIAnimation Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new GameObject("UIAnimation").AddComponent<UIAnimation>();
			}
			return instance;
		}
	}

	// After delay, moves target from from to to over duration seconds, a step each frame.
	public void TransfromPosition(RectTransform target, Vector3 from, Vector3 to, float duration, float delay)
	{
		StartCoroutine(Move(target, from, to, duration, delay));
	}

	private IEnumerator Move(RectTransform target, Vector3 from, Vector3 to, float duration, float delay)
	{
		yield return new WaitForSeconds(delay);
		for (float t = 0; t < duration; t += Time.deltaTime)
		{
			target.localPosition = Vector3.Lerp(from, to, t / duration);
			yield return null;
		}
		target.localPosition = to;
	}
}
