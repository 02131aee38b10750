/*
 * Broadcasts a rotation vector to OnInputRotationVector subscribers; with no subscribers, nothing
 * happens.
 */
using UnityEngine;

public static class FPS_Events
{
	public static event System.Action<Vector3> OnInputRotationVector;

	public static void InputRotationVector(Vector3 rotation)
	{
		if(OnInputRotationVector != null)
		{
			OnInputRotationVector(rotation);
		}
	}
}
