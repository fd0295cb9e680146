using AlveVio;

namespace GraphTheory
{
	public class Edge
	{
		public int A;
		public int B;
		public int Links;
		public string Name;
		public double Length;

		public Edge(int a, int b, int links, string name)
		{
			A = a;
			B = b;
			Links = links;
			Name = name;
		}
		public void UpdateLength(Node a, Node b, float ratio)
		{
			// Pixel distance scaled by ratio, e.g. endpoints 50 px apart with ratio 0.5 give 25.
			Length = World.Pythagoras(a, b) * ratio;
		}
		public string Print()
		{
			// A and B are stored 0-based but printed 1-based.
			return Name + "\t( " + (A + 1) + " - " + (B + 1) + " )\tšírka: " + Links + "\tdĺžka: " + Length.ToString("0.00");
		}
		public string ToXml()
		{
			// The name is XML-escaped so quotes or angle brackets cannot break the attribute.
			return "<edge a=\"" + A + "\" b=\"" + B + "\" width=\"" + Links + "\" length=\"" + Node.Number(Length, '.') + "\" name=\"" + System.Security.SecurityElement.Escape(Name) + "\" />";
		}
		public string ToCsv()
		{
			return "E;" + A + ";" + B + ";" + Links + ";" + Name;
		}
		public string ToStringValues()
		{
			return FileFormat.EdgeStartTag + FileFormat.AFieldPrefix + A + FileFormat.AFieldSuffix
				+ FileFormat.BFieldPrefix + B + FileFormat.BFieldSuffix
				+ FileFormat.SizePrefix + Links + FileFormat.SizeSuffix
				+ FileFormat.NamePrefix + Name + FileFormat.NameSuffix + FileFormat.EdgeEndTag;
		}
	}
}
