/*
 * Turns a bitmap into a graph of nodes and edges. The constructor wraps the image in a map,
 * optionally blurs it, then classifies every pixel into a group with k-means. GetWorld flood-fills
 * connected regions of group 0, plus group 1 when a second group exists, into nodes sized by
 * region area, then links node pairs whose joining line runs mostly over group-2 pixels. The
 * fields used and region are shared between GetNodes and Tsunami; GetNodes resets used and clears
 * region after each fill.
 */
using System.Collections.Generic;
using System.Drawing;


namespace GraphTheory
{
	public class GraphBuilder
	{
		/// <summary>
		/// Replaced by the classified map; every later group lookup reads from it.
		/// </summary>
		private Kmeans.Map m;
		private bool[][] used;
		private List<Kmeans.Group> groups;

		public Bitmap GetImage (Kmeans.Group[] g)
		{
			return m.ToBitmap (g);
		}

		/// <summary>
		/// Pixels of the region currently being flood-filled.
		/// </summary>
		private List<Point> region = new List<Point> ();
		public double treshold = 5;
		private double EdgePercent = 0.95;

		public GraphBuilder (Bitmap b, List<Kmeans.Group> g, int blur, int i, double t, double ep)
		{
			m = new Kmeans.Map (b);
			if (blur > 0)
				m = BlurFilter (m, blur);
			SetEdgePercent (ep);
			groups = g;
			treshold = t;
			Kmeans.Kmean kmean = new Kmeans.Kmean (m, groups);
			kmean.Classify (i);
			m = kmean.map;
		}

		public World GetWorld (bool afterproccess)
		{
			World world = new World ();
			// With no second group, new int[1] holds a single 0, so only group 0 seeds nodes.
			if (groups [1] == null) {
				world.Nodes = GetNodes (new int[1], treshold);
			} else {
				world.Nodes = GetNodes (new int[2]{ 0, 1 }, treshold);
			}

			world.Edges = GetEdges (world.Nodes);
			if (afterproccess) {
				// Y is negated first, then shifted by (-Width/2, Height/2), so pixel (0,0) of a
				// 200x100 map ends at (-100, 50).
				world.Nodes = MoveNodes (ScaleNodes (world.Nodes, 1, -1), -m.Width / 2, m.Height / 2);
			}
			world.UpdateWorld ();
			return world;
		}

		public void SetEdgePercent (double ep)
		{
			// ep is a percentage: 95 becomes 0.95.
			EdgePercent = ep / 100;
		}

		public Kmeans.Map BlurFilter (Kmeans.Map map, int w)
		{
			// m aliases map, so the input map is changed in place; the blurred values are
			// collected first so each average reads unblurred neighbours.
			Kmeans.Map m = map;
			int[][][] blurred = new int[map.Height][][];
			for (int y = 0; y < map.Height; y++) {
				blurred [y] = new int[map.Width][];
				for (int x = 0; x < map.Width; x++) {
					blurred [y] [x] = Blur (x, y, w, map);
				}
			}
			for (int y = 0; y < map.Height; y++)
				for (int x = 0; x < map.Width; x++)
					m.pixels [y] [x].Channels = blurred [y] [x];
			return m;
		}

		private List<Node> GetNodes (int[] nodegroups, double t)
		{
			used = new bool[m.Height][];
			for (int i = 0; i < m.Height; i++) {
				used [i] = new bool[m.Width];
			}
			List<Node> nodes = new List<Node> ();
			for (int i = 0; i < m.Height; i++)
				for (int j = 0; j < m.Width; j++)
					foreach (int n in nodegroups)
						if (!used [i] [j] && m.pixels [i] [j].Group == n) {
							Tsunami (j, i, n);
							float sx = 0, sy = 0;
							foreach (Point p in region) {
								sx += p.X;
								sy += p.Y;
							}
							PointF center = new PointF ((int)(sx / region.Count), (int)(sy / region.Count));
							// Radius of a disk with the region's area: 314 pixels gives 1 + 10 =
							// 11. Regions below t are dropped, but their pixels stay marked used.
							int radius = 1 + (int)System.Math.Sqrt (region.Count / System.Math.PI);
							if (radius >= t)
								nodes.Add (new Node (center, radius, "" + (nodes.Count + 1))); 
							region.Clear ();
							break;
						}
		
			return nodes;
		}

		private void Tsunami (int x, int y, int n)
		{
			if (IsInRange (x, y)) {
				if (!used [y] [x] && m.pixels [y] [x].Group == n) {
					used [y] [x] = true;
					// Past 10000 points, matching pixels are still marked used but neither
					// recorded nor expanded from.
					if (region.Count < 10000) {
						region.Add (new Point (x, y));
						Tsunami (x - 1, y, n);
						Tsunami (x + 1, y, n);
						Tsunami (x, y - 1, n);
						Tsunami (x, y + 1, n);
					}
				}
			}
		}

		private List<Edge> GetEdges (List<Node> nodes)
		{
			List<Edge> edge = new List<Edge> ();
			List<Point> second = new List<Point> ();
			for (int i = 0; i < nodes.Count; i++) {
				for (int j = 0; j < nodes.Count; j++) {
					Point p = new Point (j,i);
					// Once a pair is linked, its reverse is recorded so each pair yields at most
					// one edge.
					if (j != i && !second.Contains (p) && IsAllEdgeType (nodes, j, i)) {
						second.Add (new Point (j, i));
						second.Add (new Point (i, j));
						edge.Add (new Edge (j, i, 5, "" + (edge.Count + 1)));
					}
				}
			}
			return edge;
		}

		private bool IsAllEdgeType (List<Node> nodes, int A, int B)
		{
			Node One = nodes [A];
			Node Two = nodes [B];
			if (!IsInRange ((int)One.X, (int)One.Y) || !IsInRange ((int)Two.X, (int)Two.Y))
				return false;
			double c = World.Pythagoras (One, Two);
			double count = 0, not = 0, num = 1;
			// Samples run from just outside One's radius to just before Two's edge.
			for (int j = (int)(One.Size + 1); j < c - Two.Size - 1; j ++) {
				Point calc = Interpolate (One.ToPoint (), Two.ToPoint (), j / c);
				if (m.pixels [calc.Y] [calc.X].Group == 2)
					count++;
				if (m.pixels [calc.Y] [calc.X].Group == 0 || (groups [1] != null && groups [1].Enabled && m.pixels [calc.Y] [calc.X].Group == 1))
					not++;
				num++;
			}
			// Blocking samples count cubed: 20 samples with 19 of group 2 and 1 blocking gives (19
			// - 1) / 21 ≈ 0.86, below 0.95. num starts at 1, so it is never zero.
			return ((count - not * not * not) / num) >= EdgePercent;
		}

		private Point Interpolate (Point a, Point b, double p)
		{
			// Fractions outside 0..1 clamp to the endpoints.
			if (p <= 0)
				return a;
			if (p >= 1)
				return b;
			int x = (int)(a.X * (1 - p) + b.X * p);
			int y = (int)(a.Y * (1 - p) + b.Y * p);
			return new Point (x, y);
		}

		public List<Node> MoveNodes (List<Node> nodes, int x, int y)
		{
			List<Node> moved = new List<Node> ();
			foreach (Node node in nodes) {
				// Nodes are mutated in place; the returned list holds the same objects.
				node.X += x;
				node.Y += y;
				moved.Add (node);
			}
			return moved;
		}

		public List<Node> ScaleNodes (List<Node> nodes, int x, int y)
		{
			List<Node> scaled = new List<Node> ();
			foreach (Node node in nodes) {
				node.X *= x;
				node.Y *= y;
				scaled.Add (node);
			}
			return scaled;
		}

		private bool IsInRange (int x, int y)
		{
			return x >= 0 && x < m.Width && y >= 0 && y < m.Height;
		}

		private static double Pythagoras (int x, int y)
		{
			return System.Math.Sqrt (x * x + y * y);
		}

		/// <summary>
		/// Averages each channel over a disk of radius blur clipped to the image; blur 1 uses the
		/// pixel and its four direct neighbours.
		/// </summary>
		public int[] Blur (int x, int y, int blur, Kmeans.Map m)
		{
			int[] colors = new int[m.pixels [0] [0].Channels.Length];

			for (int c = 0; c < colors.Length; c++) {
				int num = 0;
				int sum = 0;
				for (int j = -blur; j <= blur; j++) {
					for (int i = -blur; i <= blur; i++) {
						if (!(Pythagoras (i, j) > blur))
							if (IsInRange (x + i, y + j)) {
								sum += m.pixels [y + j] [x + i].Channels [c];
								num++;
							}
					}
				}
				// Integer division truncates the average.
				colors [c] = sum / num;
			}
			return colors;
		}
	}
}
