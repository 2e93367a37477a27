// Stand-in for the Reporter on-screen log viewer: a plain stand-in that draws nothing.
using UnityEngine;

public class Reporter : MonoBehaviour
{
	public void OnGUIDraw() { }
}
