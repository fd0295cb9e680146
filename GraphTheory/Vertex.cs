/*
 * Pairs an integer ID with an integer value in a value type.
 */
namespace GraphTheory
{
	public struct Vertex
	{
		public int ID;
		public int Value;

		public Vertex(int id, int value)
		{
			ID = id;
			Value = value;
		}
	}
}
