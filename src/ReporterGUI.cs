/*
 * Forwards Unity's OnGUI to the Reporter fetched from this object in Awake.
 */
using UnityEngine;

public class ReporterGUI
	: MonoBehaviour
{
	private Reporter reporter;
	
	void Awake ()
	{
		reporter = gameObject.GetComponent<Reporter>();
	}
	
	void OnGUI ()
	{
		reporter.OnGUIDraw();
	}
}
