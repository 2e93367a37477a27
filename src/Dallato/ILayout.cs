/*
 * Layout contract with AddElement for GameObjects and a parameterless Revalidate call.
 */
using UnityEngine;

namespace Dallato
{
	public interface ILayout
	{
		void AddElement(GameObject gameObject);
		
		void Revalidate();
	}
}
