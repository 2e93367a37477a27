/*
 * Holds the outcome of loading data of type T: a success flag, the loaded value, the source path
 * and any error text.
 */
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
    /// <summary>
    /// A default instance reads as failed, with null path and error.
    /// </summary>
    public struct LoadDataResult<T>
    {
        public readonly bool isSuccess;
        public readonly T data;
        public readonly string path;
        public readonly string error;

        public LoadDataResult(bool isSuccess, T data, string path, string error)
        {
            this.isSuccess = isSuccess;
            this.data = data;
            this.path = path;
            this.error = error;
        }
    }
}
