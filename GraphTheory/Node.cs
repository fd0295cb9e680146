using System.Drawing;
using AlveVio;

namespace GraphTheory
{
	public class Node
	{
		public float X;
		public float Y;
		public float Size;
		public string Name;
		public int Edges;

		public Node(float x, float y, float size, string name)
		{
			X = x;
			Y = y;
			Size = size;
			Name = name;
		}
		public Node(PointF p, float size, string name) : this(p.X, p.Y, size, name) { }
		/// <summary>
		/// Multiplies position and size component-wise and keeps a's Name and Edges; b only
		/// supplies the factors. (2, 3, size 4) * (0.5, 0.5, 1) gives (1, 1.5, size 4).
		/// </summary>
		public static Node operator *(Node a, Node b)
		{
			Node n = new Node(a.X * b.X, a.Y * b.Y, a.Size * b.Size, a.Name);
			n.Edges = a.Edges;
			return n;
		}
		public Point ToPoint()
		{
			// The casts truncate toward zero, so 3.9 becomes 3 and -0.5 becomes 0.
			return new Point((int)X, (int)Y);
		}
		public void SetPos(float x, float y)
		{
			X = x;
			Y = y;
		}
		public void SetPos(PointF p)
		{
			SetPos(p.X, p.Y);
		}
		public string Print()
		{
			return Name + "\t[ " + X + "; " + Y + " ]\tveľkosť: " + Size + "\tstupeň: " + Edges;
		}
		public string ToXml()
		{
			// Numbers always use '.' here, whatever the CSV separator is set to.
			return "<node x=\"" + Number(X, '.') + "\" y=\"" + Number(Y, '.') + "\" size=\"" + Number(Size, '.') + "\" name=\"" + System.Security.SecurityElement.Escape(Name) + "\" />";
		}
		public string ToCsv()
		{
			return "P;" + Number(X, FSConvertor.separator) + ";" + Number(Y, FSConvertor.separator) + ";" + Number(Size, FSConvertor.separator) + ";" + Name;
		}
		public string ToStringValues()
		{
			return FileFormat.PointStartTag + FileFormat.XPrefix + Number(X, FSConvertor.separator) + FileFormat.XSuffix
				+ FileFormat.YPrefix + Number(Y, FSConvertor.separator) + FileFormat.YSuffix
				+ FileFormat.SizePrefix + Number(Size, FSConvertor.separator) + FileFormat.SizeSuffix
				+ FileFormat.NamePrefix + Name + FileFormat.NameSuffix + FileFormat.PointEndTag;
		}
		/// <summary>
		/// Invariant culture fixes '.' as the decimal mark before it is swapped, so 2.5 with ','
		/// gives "2,5" on any locale.
		/// </summary>
		public static string Number(double v, char separator)
		{
			return v.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('.', separator);
		}
	}
}
