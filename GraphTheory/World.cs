/*
 * Holds a graph as a list of nodes and a list of edges whose endpoints A and B are positions in
 * Nodes, and runs editing, analysis and export on it. Edits change the lists directly, and
 * UpdateWorld then merges parallel edges, recomputes lengths and each node's stored degree, and
 * sorts edges by length; GetNeighbors and spanning depend on that. spanning labels connected
 * components and sets connected, which bridge and articulation searches compare before and after
 * removing an edge or node. Hamilton and Euler leave their result in routepts and routeedg. The
 * remaining methods produce text, XML, CSV, SVG and matrix views of the same lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using AlveVio;
using GraphTheory.Properties;
namespace GraphTheory
{
	public class World
	{
		/// <summary>
		/// Edges refer to nodes by position, so removing a node needs MoveHigher to shift the
		/// higher endpoint indices down.
		/// </summary>
		public List<Node> Nodes = new List<Node>();
		public List<Edge> Edges = new List<Edge>();
		public float Scale = 1f;
		public float MapRatio = 1f;
		/// <summary>
		/// When true an edge runs only from A to B; neighbour tests, duplicate merging, degrees and
		/// the Euler balance all change with it.
		/// </summary>
		public bool oriented;
		/// <summary>
		/// Selects what Weight returns: 1 for edge length, 2 for 100 divided by Links, anything
		/// else a constant 1.
		/// </summary>
		public int quantum;
		/// <summary>
		/// Seconds Hamilton may run before NotifyTimeout. From 10 one extension to 20 is possible,
		/// and the next timeout then stops without asking.
		/// </summary>
		public int prolong = 10;

		/// <summary>
		/// Count of Hamilton calls. The timeout is checked on every thousandth.
		/// </summary>
		public int iter;
		public int test;
		/// <summary>
		/// Component count left by the last spanning call.
		/// </summary>
		public int connected;
		/// <summary>
		/// Lengths of spanning edges. spanning adds to it without resetting it.
		/// </summary>
		public double TotalLength;
		/// <summary>
		/// Stops the Hamilton recursion. Hamilton never clears it, so it must be false before a
		/// search starts, as must iter and starttime be set.
		/// </summary>
		public bool end;
		public DateTime starttime;

		public List<Edge> Bridges = new List<Edge>();
		/// <summary>
		/// Node indices of the last computed route or point set.
		/// </summary>
		public List<int> routepts = new List<int>();
		/// <summary>
		/// Edge indices of the last computed route. spanning appends to this list.
		/// </summary>
		public List<int> routeedg = new List<int>();

		public World() { }
		public World(Edge[] e, Node[] p, float scale, float ratio) { Edges = e.ToList(); Nodes = p.ToList(); Scale = scale; MapRatio = ratio; }
		/// <summary>
		/// Appends w's nodes and shifts each of w's edge endpoints by the old node count. With 3
		/// nodes here, w's edge (0,1) becomes (3,4). The Edge objects of w are changed in place and
		/// added, and UpdateWorld is not called.
		/// </summary>
		public void Merge(World w)
		{
			int offset = Nodes.Count();
			foreach (Node p in w.Nodes) { Nodes.Add(p); }
			for (int i = 0; i < w.Edges.Count; i++) {
				w.Edges[i].A += offset;
				w.Edges[i].B += offset;
				Edges.Add(w.Edges[i]);
			}
		}
		/// <summary>
		/// Bounding box in screen orientation (y flipped), padded by the largest node size and
		/// border. Nodes (0,0) and (10,5) with size 2 and border 20 give flipped y values 0 and -5,
		/// so x=-22, y=-27, width 10+4+40=54, height 5+4+40=49.
		/// </summary>
		public Rectangle View(int border)
		{
			if (Nodes == null || Nodes.Count == 0) return new Rectangle(0, 0, 0, 0);
			var p = Nodes.ToList();
			Node s = new Node(1, -1, 1, "");
			for (int i = 0; i < p.Count; i++) { p[i] *= s; }
			double minx = p[0].X, maxx = minx, miny = p[0].Y, maxy = miny;
			float size = p[0].Size;
			foreach (Node t in p) {
				if (t.X < minx) minx = t.X;
				if (t.X > maxx) maxx = t.X;
				if (t.Y < miny) miny = t.Y;
				if (t.Y > maxy) maxy = t.Y;
				if (t.Size > size) size = t.Size;
			}
			double w = Math.Abs(maxx - minx);
			double h = Math.Abs(miny - maxy);
			return new Rectangle((int)(minx - size) - border, (int)(miny - size) - border, (int)(w + (size * 2)) + (border * 2), (int)(h + (size * 2)) + (border * 2));
		}
		/// <summary>
		/// Linear scan of all edges. In an undirected graph the reversed pair also counts.
		/// </summary>
		public bool IsNeighbor(int a, int b)
		{
			foreach (Edge e in Edges)
			{
				if (!oriented && e.A == b && e.B == a) return true;
				if (e.A == a && e.B == b) return true;
			}
			return false;
		}
		/// <summary>
		/// Turns a node path into edge indices, taking the first edge that joins each consecutive
		/// pair. A pair with no edge adds nothing, so the result can be shorter than pts.Count-1.
		/// </summary>
		public List<int> PointsToEdges(List<int> pts)
		{
			List<int> list = new List<int>();
			bool b;
			for (int i = 0; i < pts.Count - 1; i++)
			{
				for (int e = 0; e < Edges.Count; e++)
				{
					b = false;
					if (pts[i] == Edges[e].A && pts[i + 1] == Edges[e].B) { b = true; }
					if (!oriented && pts[i] == Edges[e].B && pts[i + 1] == Edges[e].A) b = true;
					if (b) { list.Add(e); break; }
				}
			}
			return list;

		}
		/// <summary>
		/// Incident edges must go first, so that MoveHigher only renumbers edges that survive. Then
		/// the node is removed. An index out of range still throws.
		/// </summary>
		public string RemNode(int p)
		{
			if (Nodes.Count < 1) return "Žiadne vrcholy na vymazanie.";
			string s = "Vymazaný vrchol: " + Nodes[p].Name + " " + RemoveEdges(p);
			MoveHigher(p);
			Nodes.RemoveAt(p);
			return s;
		}
		/// <summary>
		/// Lowers every endpoint at or above Point by one so it matches Nodes after RemoveAt.
		/// Removing node 2 turns edge (1,3) into (1,2). The &gt;0 test keeps 0 from turning
		/// negative.
		/// </summary>
		public void MoveHigher(int Point)
		{
			for (int i = 0; i < Edges.Count; i++)
			{
				if (Edges[i].A >= Point) if (Edges[i].A > 0) { Edges[i].A--; }
				if (Edges[i].B >= Point) if (Edges[i].B > 0) { Edges[i].B--; }
			}
			UpdateWorld();
		}
		/// <summary>
		/// Shifts all nodes so the centre of their bounding box lies at the origin. X in -2..6 and
		/// Y in 1..3 shifts every node by (-2,-2).
		/// </summary>
		public void Center()
		{
			if (Nodes.Count == 0) return;
			float ml = Nodes[0].X;
			float mr = Nodes[0].X;
			float mt = Nodes[0].Y;
			float mb = Nodes[0].Y;
			for (int i = 0; i < Nodes.Count; i++)
			{
				if (ml > Nodes[i].X) ml = Nodes[i].X;
				if (mr < Nodes[i].X) mr = Nodes[i].X;
				if (mt < Nodes[i].Y) mt = Nodes[i].Y;
				if (mb > Nodes[i].Y) mb = Nodes[i].Y;
			}
			float cx = (ml + mr) / 2;
			float cy = (mt + mb) / 2;
			for (int i = 0; i < Nodes.Count; i++)
			{
				Nodes[i].X -= cx;
				Nodes[i].Y -= cy;
			}
		}
		/// <summary>
		/// Builds new Node and Edge objects, so StrategicPoints and Relax can alter the copy
		/// without touching this graph. Scale is not copied, and degrees are rebuilt by
		/// UpdateWorld.
		/// </summary>
		public World Copy()
		{
			World w = new World();
			w.oriented = oriented;
			w.MapRatio = MapRatio;
			w.quantum = quantum;
			for (int i = 0; i < Nodes.Count; i++) w.Nodes.Add(new Node(Nodes[i].X, Nodes[i].Y, Nodes[i].Size, Nodes[i].Name));
			for (int i = 0; i < Edges.Count; i++) w.Edges.Add(new Edge(Edges[i].A, Edges[i].B, Edges[i].Links, Edges[i].Name));
			w.UpdateWorld();
			return w;
		}
		/// <summary>
		/// First merges parallel edges into one by adding their Links, then recomputes lengths with
		/// MapRatio, then sets each node's degree and sorts the edges by length.
		/// </summary>
		public void UpdateWorld()
		{
			for (int i = 0; i < Edges.Count; i++)
			{
				for (int e = 0; e < Edges.Count; e++)
				{
					if (oriented)
					{
						// In a directed graph only edges with the same direction are parallel.
						if (e != i && Edges[i].A == Edges[e].A && Edges[i].B == Edges[e].B)
						{
							Edges[i].Links += Edges[e].Links;
							Edges.Remove(Edges[e]);
						}
					}
					else
					{
						// In an undirected graph an edge in either direction between the same two
						// nodes is merged.
						if ((e != i) && (Edges[i].A == Edges[e].A && Edges[i].B == Edges[e].B) || (Edges[i].B == Edges[e].A && Edges[i].A == Edges[e].B))
						{
							Edges[i].Links += Edges[e].Links;
							Edges.Remove(Edges[e]);
						}
					}
				}

			}
			foreach (Edge e in Edges) e.UpdateLength(Nodes[e.A], Nodes[e.B], MapRatio);
			int[][] matrix = NeighborsMatrix();
			for (int i = 0; i < Nodes.Count; i++)
			{
				int count = 0;
				for (int e = 0; e < Nodes.Count; e++)
				{
					// 0 marks the diagonal and int.MaxValue marks no edge. The count is therefore
					// the number of distinct adjacent nodes; in a directed graph it counts the
					// distinct nodes with an edge into i.
					if (matrix[i][e] > 0 && matrix[i][e] != int.MaxValue) count++;
				}
				Nodes[i].Edges = count;
			}
			// Ascending length order lets spanning pick the shortest joining edges first, which
			// gives a minimum spanning forest.
			ShellSort(Edges);

		}
		/// <summary>
		/// i-- re-checks the position that a later node moved into. Degrees are refreshed after
		/// each removal, but nodes before i are not checked again.
		/// </summary>
		public void RemoveNodesByEdgeCount(int edgecount)
		{
			for (int i = 0; i < Nodes.Count; i++)
			{
				if (Nodes[i].Edges <= edgecount)
				{
					RemNode(i);
					UpdateWorld();
					i--;
				}
			}
		}
		/// <summary>
		/// Deletes every edge touching Point and returns a Slovak summary of their names. i--
		/// re-examines the slot that RemoveAt filled.
		/// </summary>
		public string RemoveEdges(int Point)
		{
			List<string> edgestring = new List<string>();
			int edgecounter = 0;
			for (int i = 0; i < Edges.Count; i++)
			{
				if (Edges[i].A == Point || Edges[i].B == Point)
				{
					edgestring.Add(Edges[i].Name);
					Edges.RemoveAt(i);
					i--;
					edgecounter++;
				}
			}
			string s = "";
			for (int i = 0; i < edgestring.Count(); i++)
			{
				s += edgestring[i];
				if (i < edgestring.Count() - 1) s += ", ";
			}
			if (edgecounter == 0) return "";
			if (edgecounter == 1) return " Odstránená hrana: " + s;
			else return " Odstránené hrany: " + edgecounter + " [ " + s + " ]";

		}
		/// <summary>
		/// Self-loops are ignored. Duplicates are accepted here and merged by UpdateWorld.
		/// </summary>
		public void AddEdge(int A, int B, int Links, string Name)
		{
			if (A != B) Edges.Add(new Edge(A, B, Links, Name));
		}
		public static double Pythagoras(Node A, Node B)
		{
			return Math.Sqrt((B.X - A.X) * (B.X - A.X) + (B.Y - A.Y) * (B.Y - A.Y));
		}
		public static double Pythagoras(PointF A, PointF B)
		{
			return Math.Sqrt((B.X - A.X) * (B.X - A.X) + (B.Y - A.Y) * (B.Y - A.Y));
		}
		/// <summary>
		/// Finds articulation points by removing each node from a copy and counting components
		/// again. For the path 0-1-2 the count goes from 1 to 2 without node 1, so only 1 is
		/// reported. An isolated node lowers the count and is never reported.
		/// </summary>
		private List<int> StrategicPoints()
		{
			List<int> vertex = new List<int>();
			spanning();
			// spanning appends to routeedg, so it is cleared after this graph's own spanning run.
			routeedg.Clear();
			int components = connected;
			World w;
			for (int i = 0; i < Nodes.Count; i++)
			{
				w = Copy();
				w.RemNode(i);
				w.UpdateWorld();
				w.spanning();
				if (components < w.connected) vertex.Add(i);
			}
			return vertex;
		}
		public List<Node> GetArticulationNodes()
		{
			List<Node> nodes = new List<Node>();
			// The indices are also kept in routepts for the caller.
			foreach (int i in (routepts = StrategicPoints())) nodes.Add(Nodes[i]);
			return nodes;
		}
		/// <summary>
		/// Tests each edge by taking the first edge off, counting components, and appending it
		/// again. After Edges.Count turns the list is back in its original order, so i is the
		/// tested edge's original index. An edge is a bridge when removing it changes the count.
		/// </summary>
		public List<Edge> NeccessaryBridges()
		{
			TotalLength = 0;
			connected = 0;
			List<Edge> temp = new List<Edge>();
			List<int> route = new List<int>();
			Edge t;
			int[] id = new int[Nodes.Count];
			for (int i = 0; i < id.Length; i++) id[i] = i + 1;
			spanning();
			int currc = connected;
			for (int i = 0; i < Edges.Count; i++)
			{
				t = Edges[0];
				Edges.RemoveAt(0);
				spanning();
				if (connected != currc)
				{
					temp.Add(t);
					route.Add(i);
				}
				Edges.Add(t);
			}
			Bridges = temp;
			routeedg = route;
			return temp;
		}
		/// <summary>
		/// Depth-first backtracking over paths. trace is expected to start with s. A full trace
		/// whose last node is adjacent to the first is closed with the first node and stored in
		/// routepts.
		/// </summary>
		public void Hamilton(int s, List<int> trace)
		{
			if (end) return;
			if (trace.Count == Nodes.Count && IsNeighbor(trace[trace.Count - 1], trace[0]))
			{
				trace.Add(trace[0]);
				routepts = trace;
				end = true;
				return;
			}
			iter++;
			// Seconds is the seconds component of the elapsed TimeSpan, compared only once every
			// 1000 calls.
			if ((iter % 1000) == 0 && DateTime.Now.Subtract(starttime).Seconds > prolong) NotifyTimeout();
			List<int> nodes = GetAvailableNeighbors(s, trace);
			foreach (int i in nodes)
			{
				trace.Add(i);
				Hamilton(i, trace);
				if (end) return;
				// i appears once in trace because GetAvailableNeighbors excluded visited nodes, so
				// Remove drops the node just added.
				trace.Remove(i);
			}
		}
		/// <summary>
		/// Returns null on success, leaving the trail in routepts and routeedg, or else a Slovak
		/// message. An undirected balance is the degree and odd counts odd-degree nodes. A directed
		/// balance is out minus in and odd sums their absolute values, so it is always even.
		/// </summary>
		public string Euler(int s)
		{
			int[] balance = new int[Nodes.Count];
			foreach (Edge e in Edges) { balance[e.A]++; balance[e.B] += oriented ? -1 : 1; }
			int odd = 0;
			foreach (int b in balance) odd += oriented ? Math.Abs(b) : b % 2;
			if (Edges.Count == 0) return "Graf nemá žiadne hrany.";
			if (odd > 2) return "Graf má priveľa vrcholov nepárneho stupňa (" + odd + "), eulerovský ťah neexistuje.";
			// With two unbalanced nodes the trail must start at one: an odd node, or in a directed
			// graph the node with one more outgoing edge.
			if (odd == 2 && (oriented ? balance[s] != 1 : balance[s] % 2 == 0)) return "Eulerovský ťah musí začínať vo vrchole nepárneho stupňa.";
			bool[] used = new bool[Edges.Count];
			List<int> pts = new List<int>(), edg = new List<int>();
			// stack holds the current walk. via holds the edge used to reach each entry, and -1
			// for the start.
			Stack<int> stack = new Stack<int>(), via = new Stack<int>();
			stack.Push(s);
			via.Push(-1);
			while (stack.Count > 0)
			{
				int v = stack.Peek(), next = -1;
				for (int i = 0; i < Edges.Count && next == -1; i++)
					if (!used[i] && (Edges[i].A == v || (!oriented && Edges[i].B == v))) next = i;
				// A node with no unused edge is finished. It goes to pts with its incoming edge,
				// so pts collects the trail backwards.
				if (next == -1) { pts.Add(stack.Pop()); edg.Add(via.Pop()); continue; }
				used[next] = true;
				// Directed edges are only chosen from A, so this always moves to B. Undirected
				// ones move to the other end.
				stack.Push(Edges[next].A == v ? Edges[next].B : Edges[next].A);
				via.Push(next);
			}
			// Each edge is popped once and the -1 sentinel once, so a triangle yields 4 entries.
			// Fewer means some edge was never reached from s.
			if (edg.Count != Edges.Count + 1) return "Hrany grafu ležia vo viacerých komponentoch, eulerovský ťah neexistuje.";
			routepts = MainForm.Reverse(pts);
			routeedg = MainForm.Reverse(edg);
			// After reversal the first entry is the start node's -1 sentinel.
			routeedg.RemoveAt(0);
			return null;
		}
		/// <summary>
		/// At 20 seconds or more it stops without asking. Otherwise the user may double the limit
		/// and restart the clock. Stopping sets end and empties routepts, which tells the caller
		/// there is no result.
		/// </summary>
		public void NotifyTimeout()
		{
			if (prolong >= 20)
			{
				MessageBox.Show("Úplné spracvanie grafu by trvalo pridlho,\r\nskúste graf zjednodušiť.", "Výpočtový čas vypršal");
				end = true;
				routepts.Clear();
				return;
			}
			if (MessageBox.Show("Chete výpočtový čas zdvojnásobiť a pokračovať?\r\nPočet vykonaných iterácií: " + iter, "Časový interval " + prolong + " s uplynul", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				prolong *= 2;
				starttime = DateTime.Now;
			}
			else
			{
				end = true;
				routepts.Clear();
			}
		}

		/// <summary>
		/// Kruskal with a label array. Each node starts in its own label, and an edge joining two
		/// labels is kept while every node of B's label takes A's. For edges (0,1),(1,2) on 3 nodes
		/// the labels go from [1,2,3] to [1,1,3] to [1,1,1], giving connected=1.
		/// </summary>
		public List<Edge> spanning()
		{
			List<Edge> result = new List<Edge>();
			int[] id = new int[Nodes.Count];
			for (int i = 0; i < id.Length; i++) id[i] = i + 1;
			int aux, tmp;
			foreach (Edge edge in Edges)
			{
				if (id[Nodes.LastIndexOf(Nodes[edge.A])] != id[Nodes.LastIndexOf(Nodes[edge.B])])
				{
					result.Add(edge);
					routeedg.Add(Edges.LastIndexOf(edge));
					aux = id[Nodes.LastIndexOf(Nodes[edge.A])];
					tmp = id[Nodes.LastIndexOf(Nodes[edge.B])];
					for (int i = 0; i < id.Length; i++)
						if (id[i] == tmp) id[i] = aux;
				}
			}
			// Each distinct label is one component, so isolated nodes count one each.
			connected = componentscount(id);
			for (int i = 0; i < result.Count; i++) TotalLength += result[i].Length;
			return result;
		}
		/// <summary>
		/// Counts distinct values in id by a quadratic scan. An empty array gives 0.
		/// </summary>
		private int componentscount(int[] id)
		{
			if (id.Length < 1) return 0;
			List<int> components = new List<int>();
			components.Add(id[0]);
			bool add;
			for (int i = 0; i < id.Length; i++)
			{
				add = true;
				for (int e = 0; e < components.Count; e++)
				{
					if (id[i] == components[e])
					{
						add = false;
						break;
					}
				}
				if (add) components.Add(id[i]);
			}
			return components.Count;
		}
		/// <summary>
		/// Takes the upper middle for even counts: sizes 1,3,5,7 give index 2, value 5. With no
		/// nodes it returns 1.
		/// </summary>
		public double MedianPointSize()
		{
			if (Nodes.Count == 0) return 1;
			double[] data = new double[Nodes.Count];
			for (int i = 0; i < Nodes.Count; i++) data[i] = Nodes[i].Size;
			ShellSort(data);
			return data[data.Length / 2];
		}
		/// <summary>
		/// Sample standard deviation (divided by n-1) of node distances from the origin. With no
		/// nodes Average throws, and with one node 0/0 gives NaN.
		/// </summary>
		public double GetStdPointsDeviation()
		{
			Node sp = new Node(0, 0, 0, "");
			List<double> data = new List<double>();
			for (int i = 0; i < Nodes.Count; i++) data.Add(Pythagoras(sp, Nodes[i]));
			return StandardDeviation(data.ToArray<double>());
		}
		private double StandardDeviation(double[] data)
		{
			double sum = 0;
			double average = data.Average();
			foreach (double znum in data) sum += (znum - average) * (znum - average);
			double valVariance = (sum / (data.Length - 1));
			return Math.Sqrt(valVariance);
		}
		/// <summary>
		/// Median of edge Links, not lengths, chosen like MedianPointSize.
		/// </summary>
		public double MedianEdgeSize()
		{
			if (Edges.Count == 0) return 1;
			double[] data = new double[Edges.Count];
			for (int i = 0; i < Edges.Count; i++) data[i] = Edges[i].Links;
			ShellSort(data);
			return data[data.Length / 2];
		}
		/// <summary>
		/// Starts with FileFormat.Header, then writes one line per node followed by one line per
		/// edge.
		/// </summary>
		public string ToStringValues()
		{
			var s = new StringComposer();
			s.Add(FileFormat.Header);
			for (int i = 0; i < Nodes.Count; i++) s.Add("\r\n" + Nodes[i].ToStringValues());
			for (int i = 0; i < Edges.Count; i++) s.Add("\r\n" + Edges[i].ToStringValues());
			return s.Compose();
		}
		/// <summary>
		/// Writes the node elements, then the edge elements, tab-indented inside an xml root, with
		/// CRLF between lines.
		/// </summary>
		public string ToXml()
		{
			var s = new StringComposer();
			s.Add("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<xml>\r\n");
			for (int i = 0; i < Nodes.Count; i++)
			{
				s.Add("\t" + Nodes[i].ToXml());
				if (i < Nodes.Count - 1) s.Add("\r\n");
			}
			if (Edges != null && Edges.Count > 0) s.Add("\r\n");
			for (int i = 0; i < Edges.Count; i++)
			{
				s.Add("\t" + Edges[i].ToXml());
				if (i < Edges.Count - 1) s.Add("\r\n");
			}
			s.Add("\r\n</xml>");
			return s.Compose();
		}
		/// <summary>
		/// Same layout as ToXml: nodes first, then edges, with no header.
		/// </summary>
		public string ToCsv()
		{
			var s = new StringComposer();
			for (int i = 0; i < Nodes.Count; i++)
			{
				s.Add(Nodes[i].ToCsv());
				if (i < Nodes.Count - 1) s.Add("\r\n");
			}
			if (Edges != null && Edges.Count > 0) s.Add("\r\n");
			for (int i = 0; i < Edges.Count; i++)
			{
				s.Add(Edges[i].ToCsv());
				if (i < Edges.Count - 1) s.Add("\r\n");
			}
			return s.Compose();
		}
		/// <summary>
		/// Flips y and subtracts the view origin so drawing starts at (0,0) on a canvas padded by
		/// 20. Layers are drawn in this order: background unless PreserveAlpha, edges with width
		/// Links, arrows for directed graphs, nodes filled by degree parity, then labels.
		/// </summary>
		public string ToSVG()
		{
			Node FlipY = new Node(1, -1, 1, "");
			Settings s = Settings.Default;
			Rectangle v = View(20);
			SVGraphics svg = new SVGraphics(v.Width, v.Height);
			var p = Nodes.ToList();
			for (int i = 0; i < p.Count; i++)
			{
				p[i] = p[i] * FlipY;
				p[i].X -= v.X;
				p[i].Y -= v.Y;
			}
			svg.GroupOpen("");
			if (!s.PreserveAlpha) using (Pen bp = new Pen(Color.Black, 0)) svg.Rectangle(new Rectangle(0, 0, v.Width, v.Height), 0, 0, bp, s.bc);
			svg.GroupOpen("");
			foreach (Edge e in Edges)
			{
				using (Pen ep = new Pen(s.ec, e.Links))
					svg.Line(ep, p[e.A].ToPoint(), p[e.B].ToPoint());
			}
			svg.GroupClose();
			if (oriented)
			{
				svg.GroupOpen("");
				foreach (Edge e in Edges)
				{
					using (Pen ap = new Pen(Color.Black, 0))
						svg.Polygon(CreateArrow(p[e.A].ToPoint(), p[e.B].ToPoint(), e.Links), ap, s.ec);
				} svg.GroupClose();
			}
			svg.GroupOpen("");
			foreach (Node n in p)
			{
				using (Pen np = new Pen(s.ec, 0))
					svg.Circle(np, (n.Edges % 2 == 0) ? s.pc : s.oddpc, n.ToPoint(), n.Size);
			} svg.GroupClose();
			if (s.EdgeTitle)
			{
				svg.GroupOpen("");
				using (Font ef = new Font("Arial", (float)s.edgelabel, FontStyle.Regular))
				for (int i = 0; i < Edges.Count; i++)
				{
					// Label is the edge name or its 1-based index, placed 5 units right of the
					// edge midpoint.
					string str = (s.EdgeName) ? Edges[i].Name : "" + (i + 1);
					float mx = (p[Edges[i].A].X + p[Edges[i].B].X) / 2;
					float my = (p[Edges[i].A].Y + p[Edges[i].B].Y) / 2;
					svg.TextLine(str, new PointF(mx + 5, my), s.pt, ef);
				} svg.GroupClose();
			}
			if (s.PointTitle)
			{
				svg.GroupOpen("");
				using (Font pf = new Font("Arial", (float)s.pointlabel, FontStyle.Regular))
				for (int i = 0; i < p.Count; i++)
				{
					string str = (s.PointName) ? p[i].Name : "" + (i + 1);
					// Point labels sit two node sizes to the right of the centre.
					float x = p[i].X + (p[i].Size * 2);
					float y = p[i].Y;
					svg.TextLine(str, new PointF(x, y), s.pt, pf);
				} svg.GroupClose();
			}
			svg.GroupClose();
			return svg.GetData;
		}
		/// <summary>
		/// Point at distance r from c in direction angle, given in degrees: c=(0,0), 90 and r=2
		/// give about (0,2).
		/// </summary>
		public static PointF RotetePoint(PointF c, double angle, double r)
		{
			float x = (float)(c.X + Math.Cos(System.Math.PI / 180 * angle) * r);
			float y = (float)(c.Y + Math.Sin(System.Math.PI / 180 * angle) * r);
			return new PointF(x, y);
		}
		/// <summary>
		/// Arrowhead whose tip lies a third of the segment length past the midpoint, five sixths of
		/// the way from a to b. Links 1 gives size 12: wings 12 long at 160 degrees either side of
		/// the back direction and a notch 9 back.
		/// </summary>
		public static PointF[] CreateArrow(PointF a, PointF b, double size)
		{
			size *= 2;
			size += 10;
			PointF c = new PointF((a.X + b.X) / 2, (a.Y + b.Y) / 2);
			float r = (float)Pythagoras(a, b) / 3f;
			double aangle = GetAngle(a, b);
			PointF[] p = new PointF[4];
			PointF n = RotetePoint(c, aangle, r);
			p[0] = n;
			p[1] = RotetePoint(n, aangle - 160, size);
			p[2] = RotetePoint(n, aangle - 180, ((size / 4) * 3));
			p[3] = RotetePoint(n, aangle + 160, size);
			return p;
		}
		public static double GetAngle(PointF a, PointF b)
		{
			PointF p = new PointF(b.X - a.X, b.Y - a.Y);
			// Atan2 gives the direction from a to b in degrees, between -180 and 180.
			return Math.Atan2(p.Y, p.X) * 180 / System.Math.PI;
		}
		/// <summary>
		/// Numbered listing of nodes then edges, numbered from 1.
		/// </summary>
		public string Print()
		{
			var s = new StringComposer();
			s.Add(" Vrcholy: [ " + Nodes.Count + " ]");
			for (int i = 0; i < Nodes.Count; i++) s.Add("\r\n #" + (i + 1) + "\t" + Nodes[i].Print());

			s.Add("\r\n\r\n Hrany: [ " + Edges.Count + " ]");
			for (int i = 0; i < Edges.Count; i++) s.Add("\r\n #" + (i + 1) + "\t" + Edges[i].Print());

			return s.Compose();
		}
		/// <summary>
		/// With numbering it adds 1-based row and column headers, shows ∞ for int.MaxValue and
		/// separates cells with tabs. Without it, cells are packed digits with 0 for int.MaxValue.
		/// </summary>
		public string PrintMatrix(int[][] n, bool numbering)
		{
			string s = "";
			if (n.Length != 0)
			{
				if (numbering)
				{
					s = "[P]\t";
					for (int i = 1; i < n[0].Length + 1; i++)
					{
						s += "[" + i + "]\t";
					}
					s += "\r\n";
					for (int i = 0; i < n.Length; i++)
					{
						s += "[" + (i + 1) + "]\t";
						for (int e = 0; e < n[i].Length; e++)
						{
							if (n[i][e] == int.MaxValue) s += "∞\t"; else s += "" + n[i][e] + "\t";
						}
						s += "\r\n";
					}
				}
				else
				{
					s = "";
					for (int i = 0; i < n.Length; i++)
					{
						for (int e = 0; e < n[i].Length; e++)
						{
							if (n[i][e] == int.MaxValue) s += "0"; else s += "" + n[i][e];
						}
						s += "\r\n";
					}
				}
			}
			return s;
		}
		public static int[][] SquareMatrix(int s)
		{
			return MakeMatrix(s, s);
		}
		/// <summary>
		/// h rows of w columns, zero-filled.
		/// </summary>
		public static int[][] MakeMatrix(int w, int h)
		{
			int[][] m = new int[h][];
			for (int i = 0; i < h; i++)
			{
				m[i] = new int[w];
			}
			return m;
		}
		/// <summary>
		/// h rows of w columns, each set to def.
		/// </summary>
		public static double[][] MatrixDouble(int w, int h, double def)
		{
			double[][] m = new double[h][];
			for (int i = 0; i < h; i++)
			{
				m[i] = new double[w];
				for (int e = 0; e < w; e++)
				{
					m[i][e] = def;
				}
			}
			return m;
		}
		/// <summary>
		/// Edge-by-edge matrix ignoring direction: 1 where two edges share an endpoint, 0 on the
		/// diagonal, int.MaxValue otherwise.
		/// </summary>
		public int[][] AdjacencyMatrix(bool mathrix)
		{
			int[][] matrix = SquareMatrix(Edges.Count);
			if (Edges.Count < 1) return matrix;
			int weight = int.MaxValue;
			for (int i = 0; i < Edges.Count; i++)
			{
				for (int e = 0; e < Edges.Count; e++)
				{
					weight = int.MaxValue;
					// A
					if (Edges[i].A == Edges[e].A || Edges[i].B == Edges[e].B) weight = 1;
					// B
					if (Edges[i].A == Edges[e].B || Edges[i].B == Edges[e].A) weight = 1;
					if (i == e) weight = 0;
					matrix[e][i] = weight;
				}
			}
			return matrix;
		}
		/// <summary>
		/// Row i, column e holds the weight of the first edge from e to i, or between them either
		/// way when undirected. Weights are truncated and raised to at least 1: length 0.4 becomes
		/// 1, and with quantum 2 Links 3 gives 33.
		/// </summary>
		public int[][] NeighborsMatrix()
		{
			int[][] matrix = SquareMatrix(Nodes.Count);
			if (Nodes.Count < 1) return matrix;
			int weight = int.MaxValue;
			for (int i = 0; i < Nodes.Count; i++)
			{
				for (int e = 0; e < Nodes.Count; e++)
				{
					if (i == e)
					{
						matrix[i][e] = 0;
					}
					else
					{
						weight = int.MaxValue;
						for (int x = 0; x < Edges.Count; x++)
						{
							if (oriented)
							{
								if (Edges[x].A == e && Edges[x].B == i) { weight = Math.Max(1, (int)Weight(x)); break; }
							}
							else
							{
								if ((Edges[x].A == e && Edges[x].B == i) || Edges[x].B == e && Edges[x].A == i) { weight = Math.Max(1, (int)Weight(x)); break; }
							}
						}

						matrix[i][e] = weight;
					}
				}
			}
			return matrix;
		}
		/// <summary>
		/// Rows are nodes and columns are edges. Directed edges mark only their A node. Rows end
		/// with \n.
		/// </summary>
		public string PointIncidentionMatrix()
		{
			string Ps = "";
			if (Nodes.Count == 0) return Ps;
			for (int i = 0; i < Nodes.Count; i++)
			{
				for (int e = 0; e < Edges.Count; e++)
				{
					if (oriented)
					{
						if (Nodes[i] == Nodes[Edges[e].A]) Ps += "1"; else Ps += "0";
					}
					else
					{
						if (Nodes[i] == Nodes[Edges[e].A] || Nodes[i] == Nodes[Edges[e].B]) Ps += "1"; else Ps += "0";
					}
				}
				Ps += "\n";
			}
			return Ps;
		}
		/// <summary>
		/// Same marks with edges as rows and nodes as columns.
		/// </summary>
		public string EdgeIncidentionMatrix()
		{
			string Es = "";
			if (Nodes.Count == 0) return Es;
			for (int i = 0; i < Edges.Count; i++)
			{
				for (int e = 0; e < Nodes.Count; e++)
				{
					if (oriented)
					{
						if (Nodes[e] == Nodes[Edges[i].A]) Es += "1"; else Es += "0";
					}
					else
					{
						if (Nodes[e] == Nodes[Edges[i].A] || Nodes[e] == Nodes[Edges[i].B]) Es += "1"; else Es += "0";
					}
				}
				Es += "\n";
			}
			return Es;
		}
		/// <summary>
		/// Neighbours of n not already on the trace t.
		/// </summary>
		public List<int> GetAvailableNeighbors(int n, List<int> t)
		{
			List<int> neighbors = GetNeighbors(n);
			foreach (int i in t) neighbors.Remove(i);
			return neighbors;
		}
		/// <summary>
		/// Sums every edge length, unlike TotalLength, which holds only spanning edges.
		/// </summary>
		public double EdgesLength()
		{
			double t = 0;
			foreach (Edge e in Edges) t += e.Length;
			return t;
		}
		public double Weight(int e)
		{
			switch (quantum)
			{
				case 1: return Edges[e].Length; //vzdialenosť
				case 2: return 100 / Edges[e].Links; //inverzne kapacity
				default: return 1;

			}
		}
		/// <summary>
		/// Degree sequence in ascending order, for example "1, 1, 2"; empty with no nodes.
		/// </summary>
		public string GraphScore()
		{
			string s = "";
			if (Nodes.Count > 0)
			{
				s = "";
				double[] t = new double[Nodes.Count];
				for (int i = 0; i < t.Length; i++) t[i] = Nodes[i].Edges;
				ShellSort(t);
				for (int i = 0; i < t.Length; i++)
				{
					s += "" + t[i];
					if (i < (t.Length - 1)) s += ", ";
				}
			}
			return s;
		}
		/// <summary>
		/// Shell sort whose gap halves first and then divides by 2.2, with 2 forced to 1 so the
		/// last pass is an insertion sort. For 10 items the gaps are 5, 2, 1.
		/// </summary>
		private void ShellSort(double[] field)
		{
			int j, i, h = field.Length / 2;
			while (h > 0)
			{
				for (i = h; i < field.Length; i++)
				{
					j = i;
					double R = field[i];
					while ((j >= h) && (field[j - h] > R))
					{
						field[j] = field[j - h];
						j -= h;
					}
					field[j] = R;
				}
				if (h == 2) h = 1; else h = (int)(h / 2.2);
			}
		}
		/// <summary>
		/// Same sort on edges by ascending Length. Equal lengths may change order.
		/// </summary>
		public void ShellSort(List<Edge> field)
		{
			int j, i, h = field.Count / 2;
			while (h > 0)
			{
				for (i = h; i < field.Count; i++)
				{
					j = i;
					Edge R = field[i];
					while ((j >= h) && (field[j - h].Length > R.Length))
					{
						field[j] = field[j - h];
						j -= h;
					}
					field[j] = R;
				}
				if (h == 2) h = 1; else h = (int)(h / 2.2);
			}
		}
		/// <summary>
		/// Moves each node with at least two incident edges to the Links-weighted mean of all those
		/// edges' endpoints, so the node itself counts half. Positions are read from Nodes and
		/// written to a copy, so every node uses the old layout. Node 0 joined to (4,0) and (0,4)
		/// with Links 1 moves from (0,0) to (1,1).
		/// </summary>
		public void Relax()
		{
			List<Node> nodes = this.Copy().Nodes;
			for (int i = 0; i < nodes.Count; i++)
			{
				List<Edge> temp = GetIncidents(i);
				if (temp.Count > 1)
				{
					float weight = temp[0].Links;
					float xj = Nodes[temp[0].A].X * weight;
					float yj = Nodes[temp[0].A].Y * weight;
					float xk = Nodes[temp[0].B].X * weight;
					float yk = Nodes[temp[0].B].Y * weight;
					for (int j = 1; j < temp.Count; j++)
					{
						weight += temp[j].Links;
						xj += Nodes[temp[j].A].X * temp[j].Links;
						yj += Nodes[temp[j].A].Y * temp[j].Links;
						xk += Nodes[temp[j].B].X * temp[j].Links;
						yk += Nodes[temp[j].B].Y * temp[j].Links;
					}
					nodes[i].X = ((xj / weight) + (xk / weight)) / 2;
					nodes[i].Y = ((yj / weight) + (yk / weight)) / 2;
				}
			}
			// Writes the new positions back only after all of them have been computed.
			for (int i = 0; i < nodes.Count; i++) Nodes[i].SetPos(nodes[i].X, Nodes[i].Y = nodes[i].Y);
		}
		public List<Edge> GetIncidents(int i)
		{
			List<Edge> el = new List<Edge>();
			foreach (Edge e in Edges) if (e.A == i || e.B == i) el.Add(e);
			return el;
		}
		/// <summary>
		/// Distinct neighbours, only along outgoing edges when directed. The undirected early exit
		/// trusts the stored degree, so UpdateWorld must have run after the last edit.
		/// </summary>
		public List<int> GetNeighbors(int n)
		{
			List<int> l = new List<int>();
			foreach (Edge e in Edges) {
				if (e.A == n && !l.Contains(e.B)) { l.Add(e.B); }
				if (!oriented && e.B == n && !l.Contains(e.A)) { l.Add(e.A); }
				if (!oriented && l.Count == Nodes[n].Edges) break;
			}
			return l;
		}
		/// <summary>
		/// Joins every pair closer than or equal to r that is not yet adjacent, with Links from the
		/// dew setting and the current edge count as name. Undirected graphs get one edge per pair
		/// because IsNeighbor then sees the first; directed graphs get both directions.
		/// </summary>
		public void AddByRadius(double r)
		{
			Settings s = Settings.Default;
			if (r == 0 || Nodes.Count < 2) return;
			for (int i = 0; i < Nodes.Count; i++)
			{
				for (int e = 0; e < Nodes.Count; e++)
				{
					if (i != e && !IsNeighbor(i, e) && Pythagoras(Nodes[i], Nodes[e]) <= r)
					{
						AddEdge(i, e, s.dew, "" + Edges.Count);
					}
				}
			}
		}
	}
}
