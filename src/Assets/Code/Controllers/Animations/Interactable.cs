/*
 * Static helpers for tap detection on the Fish layer. Touches ending this frame are raycast from
 * the cached camera, and the hit object's name is stored in Iname.
 */
using UnityEngine;


namespace Assets.Code.Controllers.Animations
{
    public class Interactable
    {
        public static Camera cam;
        public static float rayLenght = 999;
        public static string Iname;
        public static bool move;

        public static bool theray(Vector2 pos)
        {
            RaycastHit Info;
            int layerMask = 1 << LayerMask.NameToLayer("Fish");

            Ray ray = cam.ScreenPointToRay(pos);
            bool hit = Physics.Raycast(ray, out Info, rayLenght, layerMask);
            
            // Iname is left unchanged when nothing is hit.
            if(Info.collider != null)
            Iname = Info.collider.gameObject.name;
            return hit;
        }
        /// <summary>
        /// Must run before theray, which uses cam directly.
        /// </summary>
        public static void checkCam()
        {
            if(cam == null)
            cam = GameObject.Find("Main Camera").GetComponent<Camera>();
            
        }

        /// <summary>
        /// True if any touch ending this frame hits; with several hits, Iname holds the last one.
        /// </summary>
        public static bool checkRay(bool chek)
        {
            bool check = false; 

            for (int i = 0; i < Input.touchCount; ++i)
            {
                if (Input.GetTouch(i).phase == TouchPhase.Ended)
                {
                    if (theray(Input.GetTouch(i).position))
                        check = true;

                }
            }
          
            return check;
        }
    }
}
