/*
 * Callback whose onResult accepts only types implementing Result, as the where constraint
 * requires.
 */
using AndroidJavaObject = UnityEngine.AndroidJavaObject;

namespace Com.Google.Android.Gms.Common.Api
{
	public interface ResultCallback<R> where R : Result
	{
		void onResult(R arg_Result_1);
	}
}
