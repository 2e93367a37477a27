/*
 * Applies only on a screen exactly 2436 by 1125 pixels, where it narrows the attached camera's
 * pixel rect to a band 2256 pixels wide. In LandscapeLeft the band starts at x 180, otherwise at x
 * 0. The rect is recomputed only when the orientation changes, and then an ObliqueFrustrum on the
 * same object, if there is one, is refreshed. The static helpers return the safe band and the
 * strips on each side of it, which together span the full 2436 width.
 */
using Assets.Code.Utils;
using UnityEngine;

public class IPhoneXSafeAreaCheat : MonoBehaviour
{
	private const float NOTCH_SIDE_WIDTH = 60f;
    private const float ANTI_NOTCH_SIDE_WIDTH = 0f;
	private ScreenOrientation lastScreenOrientation;
	private Camera cameraCenter;

	void Start()
	{
		buildCameras();
	}

	private void buildCameras()
	{
		if (ignoreCheat()) {
			return;
		}
        
		if (cameraCenter != null) {
			return;
		}

		// Cached once; later calls return early because the field is already set.
		cameraCenter = gameObject.GetComponent(typeof(Camera)) as Camera;
	}

    public static bool ignoreCheat()
    {
        // True for every screen size except exactly 2436 by 1125, which turns off all work in
        // Update.
        return (Screen.width != 2436 || Screen.height != 1125);
    }

	void Update()
	{
		setupCameraViewportToSafeArea();
	}

	private void setupCameraViewportToSafeArea()
	{
		if (ignoreCheat()) { 
			return;
		}

		// Skips frames until the orientation differs from the one last applied; the first applied
		// change is a difference from the field's default value.
		if (lastScreenOrientation == Screen.orientation) { 
			return;
		}

		lastScreenOrientation = Screen.orientation;
		buildCameras();

		cameraCenter.pixelRect = getSafeArea();
		
		// The look might be actually oblique...
		ObliqueFrustrum frustrum = GetComponent<ObliqueFrustrum>();
		if(frustrum != null)
			frustrum.forceRefresh();
	}

    public static Rect getSafeArea() {
        Rect current;
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            current = new Rect(180f, 0f, 2256f, 1125f);
        }
        else
        {
            current = new Rect(ANTI_NOTCH_SIDE_WIDTH, 0f, 2256f, 1125f);
        }
        return current;
    }
    
    public static Rect getUnSafeAreaLeft() {
        Rect current;
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            current = new Rect(0f, 0f, 180f, 1125f);
        }
        else
        {
            current = new Rect(0f, 0f, ANTI_NOTCH_SIDE_WIDTH, 1125f);
        }
        return current;
    }
    
    public static Rect getUnSafeAreaRight() {
        Rect current;
        if (Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            // In LandscapeLeft the right strip has zero width, starting at the screen's edge.
            current = new Rect(2436f, 0f, 0f, 1125f);
        }
        else
        {
            current = new Rect(2256f, 0f, 180f, 1125f);
        }
        return current;
    }
}
