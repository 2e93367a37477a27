/*
 * A level of type T with int flickering and stability values and a last-move-down flag.
 */
namespace Assets.Code.Managers.Quality
{
    public interface IAdaptable<T>
    {
        int Flickering { get; set; }
        int Stability { get; set; }
        bool LastMoveWasDown { get; set; }
        T Level { get; set; }
    }
}
