/*
 * Handler signature that receives the KeyboardInput whose submit triggered it.
 */
namespace Dallato
{
	public delegate void KeyboardInputSubmitDelegate(KeyboardInput ki);
}
