/*
 * Defines the text markers of the saved graph format. These are a header, opening and closing tags
 * for point and edge records, and the prefix and suffix around each field: X, Y, size and name for
 * points, and A and B for edges.
 */
using System.Collections.Generic;

namespace GraphTheory
{
	public class FileFormat
	{
		public string[] alltags;
		public static string Header = "Ixnolin Graph Theory File";
		public static string PointStartTag = "P[ ";
		public static string EdgeStartTag = "E[ ";
		public static string XPrefix = "X: ";
		public static string YPrefix = "\tY: ";
		public static string SizePrefix = "\tS: ";
		public static string NamePrefix = "\tN: \"";
		public static string AFieldPrefix = "A: ";
		public static string BFieldPrefix = "\tB: ";
		public static string PointEndTag = "]";
		public static string EdgeEndTag = "]";
		public static string XSuffix = " ";
		public static string YSuffix = " ";
		public static string SizeSuffix = " ";
		public static string NameSuffix = "\" ";
		public static string AFieldSuffix = " ";
		public static string BFieldSuffix = " ";
		public FileFormat()
		{
		    List<string> a = new List<string>();
		    // alltags lists every marker in this fixed order, with openers and prefixes before
		    // closers and suffixes. Several entries share the same text, such as the two end tags
		    // and most of the suffixes.
		    a.AddRange(new string[] {  Header,      PointStartTag,     XPrefix,     YPrefix,     SizePrefix,     EdgeStartTag,     AFieldPrefix,     BFieldPrefix,     NamePrefix,    PointEndTag,     XSuffix,     YSuffix,     SizeSuffix,     EdgeEndTag,     AFieldSuffix,     BFieldSuffix,     NameSuffix, });
			alltags = a.ToArray();
		}
	}
}
