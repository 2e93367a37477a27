/*
 * Manages windows in layers. Each WindowLayer keeps an ordered list whose last entry is topmost,
 * and windows are parented under a scene transform found by the layer's tag. Adding or removing a
 * window schedules a sort of its layer, and LateUpdate runs the sort once per layer: it hides
 * windows covered from above, sets z offsets, logs the top window to analytics and raises
 * topWindowChanged. A reference-counted throbber opens when the count leaves zero and hides when
 * it returns to zero. OnCreated must run before windows are added, and the throbber exists only
 * after OnGameStarted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Controllers.Game;
using Assets.Code.Enums;
using Assets.Code.Utils;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Popups;
using ReferenceCounter = Assets.Code.Model.Proto.ReferenceCounter;

namespace Assets.Code.Managers {
	public class WindowManager : AbstractGameManager {
        /// <summary>
        /// Raised from SortWindows whenever TopWindow differs from the last one seen.
        /// </summary>
        public Action topWindowChanged;

        [SerializeField]
        private StringStringSortedDictionary windowPaths;
        [SerializeField]
        private ThrobberPopup throbberPrefab;
        [SerializeField]
        private List<string> prefabsToPreload = new List<string>();

		private Dictionary<WindowLayer, List<Window>> windowListPerLayer = new Dictionary<WindowLayer, List<Window>>();
        /// <summary>
        /// The last window name logged per layer, so the same window isn't logged twice in a row.
        /// </summary>
        private Dictionary<WindowLayer, string> lastWindowNamePerLayer = new Dictionary<WindowLayer, string>();

        private SplashScreenController splashScreenController;
        
        private ReferenceCounter throbberReferenceCounter = new ReferenceCounter();
		private ThrobberPopup throbber;

        private Dictionary<WindowLayer, Transform> windowLayerTransforms = new Dictionary<WindowLayer, Transform>();

        /// <summary>
        /// A set, so several schedules for one layer in a frame lead to a single sort.
        /// </summary>
        private HashSet<WindowLayer> windowLayersToSort = new HashSet<WindowLayer>();

        private Window lastTopWindow;

        private Dictionary<string, GameObject> preloadedGameObjects = new Dictionary<string, GameObject>();


        public WindowManager() : base() {
            // Fills every layer up front so indexing by any layer never misses a key.
            foreach(WindowLayer layer in Enum.GetValues(typeof(WindowLayer))) {
                windowListPerLayer[layer] = new List<Window>();
                lastWindowNamePerLayer[layer] = null;
            }
            
            throbberReferenceCounter.onIncreasedFromZero += OpenThrobberPopup;
            throbberReferenceCounter.onZeroReached += CloseThrobberPopup;
        }

	    public Window TopWindow {
	        get {
	            List<Window> bottomWindowsList = null;
	            windowListPerLayer.TryGetValue(WindowLayer.WINDOW, out bottomWindowsList);

                // Only the WINDOW layer is considered, whichever layer was sorted.
                return bottomWindowsList != null && bottomWindowsList.Count > 0 ? bottomWindowsList.Last() : null;
	        }
	    }

        private void DisableThrobber() {
            throbber.gameObject.SetActive(false);
        }

        private void OpenThrobberPopup() {
            throbber.gameObject.SetActive(true);
            throbber.Open();
        }

        private void CloseThrobberPopup() {
            // Deactivation waits until the hide animation has finished.
            throbber.Hide(t => DisableThrobber()); 
        }

        public override void OnCreated() {
			base.OnCreated();

			foreach(WindowLayer layer in Enum.GetValues(typeof(WindowLayer)) ) {
				GameObject windowLayerObject = GameObject.FindGameObjectWithTag(WindowLayerUtils.GetWindowLayerTag(layer));
                // A layer without a tagged object gets no transform, so AddWindow can't place
                // windows of that layer.
                if (windowLayerObject == null) {
                    Debug.LogWarning("there is no object with tag: " + layer);
                    continue;
                }
                windowLayerTransforms[layer] = windowLayerObject.transform;
            }

            prefabsToPreload.ForEach(p => {
                preloadedGameObjects.Add(p, Resources.Load(p) as GameObject);
            });
        }

        public override void OnGameStarted() {
            base.OnGameStarted();
            
            Game.ConnectionManager.connectivityChanged += OnConnectivityChanged;

			throbber = CreateAndAddWindow(throbberPrefab);
            // The throbber is a normal window in its layer but stays inactive until the counter
            // rises above zero.
            DisableThrobber();
        }

        private void OnConnectivityChanged(bool hasInternet) {
            if (hasInternet) {
                HideThrobber();
            }
            else {
                ShowThrobber();
            }

            Throbber.SetWifiProblem(!hasInternet);
        }

        public T LoadWindow<T>() where T : Window {
            GameObject prefab = null;
            // Throws if the type has no entry in windowPaths; unpreloaded prefabs go through
            // Resources.Load on each call.
            preloadedGameObjects.TryGetValue(windowPaths[typeof(T).FullName], out prefab);
            return prefab != null
                ? prefab.GetComponent<T>()
                : Resources.Load<GameObject>(windowPaths[typeof(T).FullName]).GetComponent<T>();
        }

		public T CreateAndAddWindow<T> (T windowPrefab) where T : Window {
			T window = GameObject.Instantiate(windowPrefab);
			AddWindow(window);
			
			return window;
		}

		public void AddWindow(Window window) {
			// Inserting at Count appends, which makes the new window topmost.
			windowListPerLayer[window.Layer].Insert(windowListPerLayer[window.Layer].Count, window);
			window.transform.SetParent(windowLayerTransforms[window.Layer], false);
			window.Widget.RevalidateHierarchy();
			window.Widget.SetLocalPosition(Vector3.zero);
            ScheduleSortWindows(window.Layer);
			// Open runs before the deferred sort, so visibility and position are settled later in
			// LateUpdate.
			window.Open();
		}

		public void MoveWindowOnTop(Window window) {
			List<Window> windows = windowListPerLayer[window.Layer];
			int index = windows.IndexOf(window);

            // Swaps with the top window instead of shifting the list: moving A in [A,B,C] gives
            // [C,B,A].
            if (index != -1 && index != windows.Count-1) {
			    Window lastWindow = windows[windows.Count - 1];
                windows[windows.Count - 1] = window;
                windows[index] = lastWindow;
            }

		    // Sorts at once, not in LateUpdate, even when the order didn't change.
		    SortWindows(window.Layer);
		}

		public void CloseWindow(Window window) {
			// The window is removed and destroyed only when its hide callback fires.
			window.Hide(OnWindowClosed);
		}

		private void OnWindowClosed(Window window) {
			RemoveWindow(window);
		}

        public void RemoveSplashScreen() {
            GameObject.Destroy(splashScreenController.gameObject);
            splashScreenController = null;
            throbber.SetThrobberPartVisible(true);
        }

        public void HideSplashScreen() {
            splashScreenController.Disable();
            throbber.SetThrobberPartVisible(true);
        }

        public void ShowSplashScreen() {
            splashScreenController.Enable();
            throbber.SetThrobberPartVisible(false);
        }

        public bool ShowThrobber(bool visible = true) {
            // Each call needs a matching HideThrobber; the visibility passed last wins.
            throbberReferenceCounter.Increase();
            throbber.SetVisible(visible);
            return true;
        }

        public void HideThrobber() {
            throbberReferenceCounter.Decrease();
        }

        public bool IsThrobberShown {
            get { return throbberReferenceCounter.Count > 0; }
        }

        public ThrobberPopup Throbber {
            get { return throbber; }
        }

        public bool HasThrobber {
            // Stays true during the hide animation after the count reaches zero, unlike
            // IsThrobberShown.
            get { return throbber.gameObject.activeSelf; }
        }

        void LateUpdate() {
            foreach (WindowLayer layer in windowLayersToSort) {
                SortWindows(layer);
            }
            windowLayersToSort.Clear();
        }
        
		private void RemoveWindow(Window window) {
		    // A sort is scheduled only if the window was in the list, but the object is destroyed
		    // either way.
		    if (windowListPerLayer[window.Layer].Remove(window)) {
                ScheduleSortWindows(window.Layer);
            }

            if (window != null && window.gameObject != null) {
                GameObject.Destroy(window.gameObject);
            }
		}     

        public void ScheduleSortWindows(WindowLayer layer) {
            windowLayersToSort.Add(layer);
        }

        void SortWindows(WindowLayer layer) {
            List<Window> windowList = windowListPerLayer[layer];
		    HideCoveredWindows(windowList, layer);
		    PositionWindows(windowList);
            LogOpenWindow(windowList);
            if (TopWindow != lastTopWindow) {
                lastTopWindow = TopWindow;
                if (topWindowChanged != null) {
                    topWindowChanged();
                }
            }
		}

		/// <summary>
		/// Walks from top to bottom; a window stays visible only if its size is larger than every
		/// size above it, so a window under one of equal size is hidden. The throbber is ignored.
		/// Shared elements are released from hidden windows before shown windows initialize them.
		/// </summary>
		private void HideCoveredWindows(List<Window> windowList, WindowLayer layer) {
			int length = windowList.Count;
			WindowSize sizeOfLastWindow = WindowSize.NONE;

			for(int i = length - 1; i >= 0; i--) {
				Window window = windowList[i];
                if(window != throbber) {
                    bool visibility = window.WindowSize > sizeOfLastWindow;
                    window.SetVisible(visibility);

                    if(window.WindowSize > sizeOfLastWindow) {
                        sizeOfLastWindow = window.WindowSize;
                    }
                }
			}

		    windowList.Where(w => !w.IsShown)
		              .ForEach(w => w.ReleaseSharedElements());

            windowList.Where(w => w.IsShown)
                      .ForEach(w => w.InitializeSharedElements());


		    if (layer == WindowLayer.WINDOW) {
                    // The fishery shows while any visible window in the WINDOW layer asks for it.
                    Game.FisheryManager.SetFisheryVisible(windowList.Any(w => w.IsShown && w.ShowFishery));
            }
		}

		/// <summary>
		/// Stacks shown windows from the bottom up, each moved back by the absolute depth of the
		/// one below. With depths 10 and 5, the first sits at z 0, the second at -10 and the next
		/// at -15. Hidden windows return to the origin.
		/// </summary>
		private void PositionWindows(List<Window> windowList) {
			int length = windowList.Count;
			float zOffset = 0.0f;

		    Window stateAnimationWindow = null;

			for(int i = 0; i < length; i++) {
				Window window = windowList[i];

                if (window.IsForcedToBeOnTopDuringStateAnimation) {
                    stateAnimationWindow = window;
                    continue;
                }

				if(window.IsShown) {
					window.Widget.SetLocalPosition(new Vector3(window.Widget.GetLocalPosition().x, window.Widget.GetLocalPosition().y, zOffset));
					window.Widget.RevalidateHierarchy();
                    
					zOffset -= Mathf.Abs(window.Widget.Depth);
				}
				else {
					window.Widget.SetLocalPosition(Vector3.zero);
				}
			}

		    // A forced window takes the offset after all others; with several, only the last is
		    // moved.
		    if (stateAnimationWindow != null) {
                stateAnimationWindow.Widget.SetLocalPosition(new Vector3(0, 0, zOffset));
                stateAnimationWindow.Widget.RevalidateHierarchy();
            }
		}

        /// <summary>
        /// Logs only the top window, never for the DEBUG layer and not when its name matches the
        /// last one logged.
        /// </summary>
        private void LogOpenWindow(List<Window> windowList) {
            if (windowList.Count > 0) {
                Window window = windowList[windowList.Count - 1];

                if (window.LogOpen) {
                    string windowName = window.WindowName;
                    if(window.Layer != WindowLayer.DEBUG && lastWindowNamePerLayer[window.Layer] != windowName) {
                        lastWindowNamePerLayer[window.Layer] = windowName;
                        Game.AnalyticsManager.OpenWindow(windowName);
                    }
                }
            }
        }
        
        private bool IsFullscreen(Window window) {
            return window.WindowSize == WindowSize.FULLSCREEN;
        }
	}
}
