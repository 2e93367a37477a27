namespace Assets.Code.View.Elements
{
	public class Pair<T1, T2>
	{
		public T1 st;
		public T2 nd;

		public Pair(T1 st, T2 nd)
		{
			this.st = st;
			this.nd = nd;
		}
	}
}
