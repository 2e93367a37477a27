/*
 * Holds inspector references and tuning values for the fishing scene, and converts points between
 * a normalized fish space and world space. Four swim-constraint transforms mark the corners of a
 * quad. GetWorldPositionFromFishPosition interpolates across that quad bilinearly from fish x and
 * z, and copies fish y straight into world y. An affine matrix sampled from that mapping, and its
 * inverse, are built on first access and then kept for the component's lifetime. Chlap spawns an
 * animated instance under the injector, and that instance destroys itself. The editor gizmo code
 * draws the quad and the saved start point.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class FisheryElements : MonoBehaviour
    {
        [SerializeField]
        Transform fishCatchTransform = null;

        [SerializeField]
        Transform fishReelInTransform = null;

        [SerializeField]
        Transform fishPulledOutTransform = null;

        [SerializeField]
        Transform fishClosestFightingTransform = null;

        [SerializeField]
        Camera fisheryCamera = null;

        [SerializeField]
        Camera fishCamera = null;

        [SerializeField]
        Animator fisheryCameraAnimator = null;

        [SerializeField]
        Animator fishPullOutAnimator = null;

        [SerializeField]
        Transform fishPullOutTransform = null;

        [SerializeField]
        GameObject waterSplashesPrefab = null;

        [SerializeField]
        float cameraMaxYRotation = 7.63f;

        [SerializeField]
        float cameraMinYRotation = -8.0f;

        [SerializeField]
        float cameraSpeed = 1.2f;

        [SerializeField]
        float cameraRotationAngelReduction = 0.4f;
        
        [SerializeField]
        AudioSource ambient = null;

        [SerializeField]
        private global::Dallato.GameObjectInjector chlapInjector = null;

        /// <summary>
        /// Corner order matters: 0 and 1 form the fish z = +1 edge and 2 and 3 form the z = -1
        /// edge, with the even index at x = -1. Both mapping paths index all four entries, so the
        /// array must be filled before any conversion.
        /// </summary>
        [SerializeField]
        private Transform[] fishSwimConstraint;
        
        /// <summary>
        /// Fish-space start point, with fish x in its x and fish z in its y; the gizmo draws it at
        /// fish y 0.
        /// </summary>
        [SerializeField]
        private Vector2 initPosition;

        private readonly int CHLAP_ANIMATION_NAME = Animator.StringToHash("Chlap");

        private Mesh mesh;

        public Transform FishCatchTransform
        {
            get
            {
                return fishCatchTransform;
            }
        }
        
        public Transform FishReelInTransform
        {
            get
            {
                return fishReelInTransform;
            }
        }
        
        public Transform FishPulledOutTransform
        {
            get
            {
                return fishPulledOutTransform;
            }
        }
        
        public Transform FishClosestFightingTransform
        {
            get
            {
                return fishClosestFightingTransform;
            }
        }

        public Transform FishPullOutTransform
        {
            get
            {
                return fishPullOutTransform;
            }
        }

        public Camera FisheryCamera
        {
            get
            {
                return fisheryCamera;
            }
        }

        public Camera FishCamera
        {
            get
            {
                return fishCamera;
            }
        }

        public Animator FisheryCameraAnimator
        {
            get
            {
                return fisheryCameraAnimator;
            }
        }

        public Animator FishPullOutAnimator
        {
            get
            {
                return fishPullOutAnimator;
            }
        }

        public GameObject WaterSplashesPrefab
        {
            get
            {
                return waterSplashesPrefab;
            }
        }

        public float CameraMaxYRotation
        {
            get
            {
                return cameraMaxYRotation;
            }
        }

        public float CameraMinYRotation
        {
            get
            {
                return cameraMinYRotation;
            }
        }

        public float CameraSpeed
        {
            get
            {
                return cameraSpeed;
            }
        }

        public float CameraRotationAngelReduction
        {
            get
            {
                return cameraRotationAngelReduction;
            }
        }

        public AudioSource Ambient
        {
            get
            {
                return ambient;
            }
        }
        public Transform[] FishSwimConstraints
        {
            get
            {
                return fishSwimConstraint;
            }
        }
        public Vector2 InitPosition
        {
            get
            {
                return initPosition;
            }
        }
        /// <summary>
        /// Cached conversion matrices. tmInitialized is set once by buildTM and never cleared here,
        /// so later moves of the constraint transforms do not change these.
        /// </summary>
        private Matrix4x4 fishToWorldTM;
        private Matrix4x4 worldToFishTM;
        private bool tmInitialized;

        /// <summary>
        /// Does nothing without an injector. Each call spawns a fresh instance parented to the
        /// injector with a zeroed local transform, so overlapping calls give several independent
        /// copies.
        /// </summary>
        public void Chlap()
        {
            if (chlapInjector != null)
            {
                GameObject chlap = GameObject.Instantiate(chlapInjector.prefab);
                chlap.transform.parent = this.chlapInjector.transform;
                chlap.transform.localPosition = Vector3.zero;
                chlap.transform.localRotation = Quaternion.identity;
                chlap.transform.localScale = Vector3.one;

                Animator chlapAnimator = chlap.GetComponent<Animator>();

                // The handler captures this call's instance, so each copy destroys only itself.
                // The prefab's Animator must carry an OnStateExitEventAnimatorBehaviour, or this
                // line throws.
                chlapAnimator.GetBehaviour<Animators.OnStateExitEventAnimatorBehaviour>().onStateExitEvent += (hash) =>
                {
                    if (hash == CHLAP_ANIMATION_NAME)
                        GameObject.Destroy(chlap);
                };

                chlapAnimator.SetTrigger("Chlap");
            }
        }
        
        /// <summary>
        /// The matrix columns are the world offsets of one unit along each fish axis, and the
        /// translation is the mapped fish origin. Example: corners 0=(-2,0,1), 1=(2,0,1),
        /// 2=(-2,0,-1), 3=(2,0,-1) give origin (0,0,0), U=(2,0,0), V=(0,1,0) and W=(0,0,1), so fish
        /// (x,y,z) maps to world (2x,y,z). The matrix matches the bilinear mapping everywhere only
        /// when the corners form a parallelogram; otherwise it agrees at the sampled points.
        /// </summary>
        private Matrix4x4 buildFishToWorldTM()
        {
            Matrix4x4 matrix = new Matrix4x4();
            Vector3 origin = GetWorldPositionFromFishPosition(Vector3.zero);
            Vector3 axisU = GetWorldPositionFromFishPosition(new Vector3(1.0f, 0.0f, 0.0f)) - origin;
            Vector3 axisV = GetWorldPositionFromFishPosition(new Vector3(0.0f, 1.0f, 0.0f)) - origin;
            Vector3 axisW = GetWorldPositionFromFishPosition(new Vector3(0.0f, 0.0f, 1.0f)) - origin;
            // U
            matrix.m00 = axisU.x;
            matrix.m10 = axisU.y;
            matrix.m20 = axisU.z;
            matrix.m03 = origin.x;
            // V
            matrix.m01 = axisV.x;
            matrix.m11 = axisV.y;
            matrix.m21 = axisV.z;
            matrix.m13 = origin.y;
            // W
            matrix.m02 = axisW.x;
            matrix.m12 = axisW.y;
            matrix.m22 = axisW.z;
            matrix.m23 = origin.z;
            // Bottom row
            matrix.m30 = 0.0f;
            matrix.m31 = 0.0f;
            matrix.m32 = 0.0f;
            matrix.m33 = 1.0f;
            return matrix;
        }

        private Matrix4x4 FishToWorldTM
        {
            get
            {
                if (!tmInitialized)
                {
                    buildTM();
                }

                return fishToWorldTM;
            }
        }
        
        private Matrix4x4 WorldToFishTM
        {
            get
            {
                if (!tmInitialized)
                {
                    buildTM();
                }

                return worldToFishTM;
            }
        }


        /// <summary>
        /// Forward and inverse are built together so the inverse always matches the cached forward
        /// matrix.
        /// </summary>
        private void buildTM()
        {
            fishToWorldTM = buildFishToWorldTM();
            worldToFishTM = fishToWorldTM.inverse;
            tmInitialized = true;
        }

        /// <summary>
        /// Uses the cached matrix, not the bilinear function. With the example quad from
        /// buildFishToWorldTM, fish (0.5,0,0) becomes world (1,0,0).
        /// </summary>
        public Vector3 PointFromFishToWorld(Vector3 fishPos)
        {
            return FishToWorldTM.MultiplyPoint(fishPos);
        }
        
        /// <summary>
        /// Inverse of the same matrix; with that example quad, world (1,0.3,-0.5) gives fish
        /// (0.5,0.3,-0.5).
        /// </summary>
        public Vector3 PointFromWorldToFish(Vector3 worldPos)
        {
            return WorldToFishTM.MultiplyPoint(worldPos);
        }

        /// <summary>
        /// Fish x and z span -1 to 1 across the quad. LerpUnclamped extrapolates values outside
        /// that range beyond the edges rather than clamping them.
        /// </summary>
        Vector3 GetWorldPositionFromFishPosition(Vector3 pos)
        {
            // x = -1 gives 0 (corners 0 and 2), and x = 1 gives 1 (corners 1 and 3).
            float param1 = 0.5f * (pos.x + 1.0f);
            // Reversed: z = -1 gives 1, picking the 2–3 edge, and z = 1 gives 0, picking the 0–1
            // edge.
            float param2 = 1.0f - 0.5f * (pos.z + 1.0f);

            Vector3 xAxisPos1 = Vector3.LerpUnclamped(fishSwimConstraint[0].transform.position, fishSwimConstraint[1].transform.position, param1);
            Vector3 xAxisPos2 = Vector3.LerpUnclamped(fishSwimConstraint[2].transform.position, fishSwimConstraint[3].transform.position, param1);

            Vector3 pos3 = Vector3.LerpUnclamped(xAxisPos1, xAxisPos2, param2);

            // Height comes directly from fish y, not from the corner heights.
            pos3.y = pos.y;

            return pos3;
        }

        /// <summary>
        /// Makes sure a MeshRenderer exists and turns it off, so the quad mesh that the gizmo code
        /// puts on the MeshFilter is not rendered.
        /// </summary>
        private void Start()
        {
            MeshRenderer meshRenderer = GetComponent<MeshRenderer>();

            if (meshRenderer == null)
            {
                meshRenderer = gameObject.AddComponent<MeshRenderer>();
            }

            meshRenderer.enabled = false;
        }

        #region DebugCode
        /// <summary>
        /// Draws only when all four corners are set. The quad mesh is refreshed from the current
        /// corner positions on each editor draw.
        /// </summary>
        void OnDrawGizmos()
        {
            if (!CanDrawGizmos())
            {
                return;
            }

            if (mesh == null)
            {
                GenerateGizmoMesh();
            }
            
            if (CanDrawGizmos())
            {
                GenerateGizmoMesh();
            }

            // Draw Saved position
            Gizmos.DrawSphere(GetWorldPositionFromFishPosition(new Vector3(initPosition.x, 0, initPosition.y)), 0.05f);

        }

        private void GenerateGizmoMesh()
        {
            if(mesh == null)
            {
                mesh = new Mesh();
            }

            MeshFilter meshFilter = GetComponent<MeshFilter>();

            if(meshFilter == null)
            {
                meshFilter = gameObject.AddComponent<MeshFilter>();
            }

            // Uses the corners' world positions as vertices. The UVs give corner 0 (0,1) and
            // corner 3 (1,0), matching fish x and z. Triangles 2-0-1 and 3-2-1 split the quad
            // along the 1–2 diagonal.
            mesh.vertices = new Vector3[] { fishSwimConstraint[0].transform.position, fishSwimConstraint[1].transform.position, fishSwimConstraint[2].transform.position, fishSwimConstraint[3].transform.position }; 
            mesh.uv = new Vector2[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(0, 0), new Vector3(1, 0) };
            mesh.triangles = new int[] { 2,0,1,3,2,1 };

            meshFilter.mesh = mesh;
        }

        /// <summary>
        /// True only for exactly four non-null corners, which is what every index access into
        /// fishSwimConstraint relies on.
        /// </summary>
        private bool CanDrawGizmos()
        {
            if (fishSwimConstraint == null || fishSwimConstraint.Length != 4)
            {
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                if (fishSwimConstraint[i] == null)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
