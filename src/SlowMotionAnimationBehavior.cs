/*
 * While active, sets Time.timeScale from a curve evaluated over real seconds since
 * SlowMotionStart, so slowing time never slows the curve; stopping restores speed only while the
 * component is enabled.
 */
using UnityEngine;

public class SlowMotionAnimationBehavior : MonoBehaviour
{
    [SerializeField] private AnimationCurve slowMotionAnimationCurve;

    private bool isActive;
    private float timeStart;

    private void OnGUI()
    {
        if (isActive)
        {
            Time.timeScale = slowMotionAnimationCurve.Evaluate(Time.realtimeSinceStartup - timeStart);
        }
    }

    public void SlowMotionStart()
    {
        timeStart = Time.realtimeSinceStartup;
        isActive = true;
    }

    public void SlowMotionStop()
    {
        isActive = false;
        if (enabled)
        {
            Time.timeScale = 1;
        }
    }
}
