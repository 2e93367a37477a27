/*
 * Enables or disables masking, with the mask Shader passed to each call.
 */
using UnityEngine;

namespace Dallato.Interfaces
{
	public interface Maskable
	{
		void EnableMask(Shader maskShader);
		
		void DisableMask(Shader maskShader);
	}
}
