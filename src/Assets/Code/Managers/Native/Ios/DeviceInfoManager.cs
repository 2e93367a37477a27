/*
 * Provides an iOS DeviceInfoManager whose SetAuthId stores nothing and whose GetAuthId returns
 * null for any key.
 */
namespace Assets.Code.Managers.Native.Ios {
	using UnityEngine;
	
	public class DeviceInfoManager : MonoBehaviour {
	
		public void SetAuthId(string key, string authId){}
		
		public string GetAuthId(string key){
			return null;
		}
		
	}

}
