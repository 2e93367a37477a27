/*
 * Base for Android helper components: each subclass drives one Java object, created in Awake and
 * disposed in OnDestroy.
 */
namespace Assets.Code.Managers.Native.Android {
    using System;
    using UnityEngine;
    public abstract class Manager : MonoBehaviour {
        protected const string ANDROID_MANAGER_JAVA_PACKAGE = "com.dorvoro.managers";
        protected AndroidJavaObject androidJavaObject;
        protected Manager() : base() {
        }
        protected virtual void Awake() {
            AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            // The Java class is the package constant plus the C# subclass name. It is constructed
            // with the current activity, this GameObject's name and the handler method's name, or
            // null when no handler is overridden.
            this.androidJavaObject = new AndroidJavaObject(this.JavaClassName, activity, name, this.NativeMessageHandler != null ? this.NativeMessageHandler.Method.Name : null);
            // init is called right after construction, so subclasses can call the object as soon
            // as Awake has run.
            this.Init();
        }
        protected virtual void OnDestroy() {
            this.Dispose();
        }
        protected string JavaClassName {
            get {
                return ANDROID_MANAGER_JAVA_PACKAGE + "." + this.GetType().Name;
            }
        }
        protected virtual Action<string> NativeMessageHandler {
            get {
                return null;
            }
        }
        private void Init() {
            this.androidJavaObject.Call("init", new object[] { });
        }
        private void Dispose() {
            this.androidJavaObject.Call("dispose", new object[] { });
        }
    }
}
