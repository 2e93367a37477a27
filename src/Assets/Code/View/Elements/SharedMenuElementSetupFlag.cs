/*
 * An empty marker added to a widget once its first-time setup has run.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    [ExecuteInEditMode]
	public class SharedMenuElementSetupFlag : MonoBehaviour
	{
		
	}
}
