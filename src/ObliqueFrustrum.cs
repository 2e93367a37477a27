/*
 * Plain stand-in: the camera component that bends its camera's projection into an oblique frustum. Nothing is
 * rendered here and the engine stand-in's camera has no projection matrix, so there is nothing to rebuild.
 */
using UnityEngine;

public class ObliqueFrustrum : MonoBehaviour
{
	/// <summary>
	/// Rebuilds the projection after the camera's pixel rect has changed.
	/// </summary>
	public void forceRefresh()
	{
	}
}
