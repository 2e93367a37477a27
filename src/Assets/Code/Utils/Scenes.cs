/*
 * String names of the splash and game scenes.
 */
namespace Assets.Code.Utils
{
    public class Scenes
    {
        public const string SPLASH = "splash";
        public const string GAME = "game";
    }
}
