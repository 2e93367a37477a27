/// <summary>
/// Chooses whether a color tween drives a Dallato widget or a shader.
/// </summary>
public enum TweenColorMode
{
    DallatoWidget,
    Shader
}
