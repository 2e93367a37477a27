/*
 * Declares a slider that can be switched or hidden.
 */
using Assets.Code.Model;

internal interface ISlider
{
    void Switch();
    void Hide();
}
