/*
 * Button with a time label; SetupTime formats the value with Timer.RemainingTimeToString into it.
 */
namespace Assets.Code.Gui
{
  using Assets.Code.Utils;
  using global::Dallato;
  using UnityEngine;

  public class TimeButton : Button
  {
    [SerializeField]
    private TextContent time;

    public void SetupTime(float time)
    {
      this.time.Text = Timer.RemainingTimeToString(time, true);
    }
  }
}
