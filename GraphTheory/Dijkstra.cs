/*
 * Computes single-source shortest distances over the shared World graph. GetDistances turns the
 * edge list into a dense weight matrix, following the world's quantum and oriented settings.
 * doDijkstra then runs a list-based Dijkstra over that matrix from one start node and returns each
 * node's distance from it.
 */
using System;
using System.Collections.Generic;

namespace GraphTheory
{
    class Dijkstra
    {
        /// <summary>
        /// Cells with no edge keep double.MaxValue. When two edges join the same pair, the later
        /// one in the list overwrites the earlier. With quantum 2, a weight of 250 becomes 2.5.
        /// </summary>
        private static double[][] GetDistances(World w)
        {
            double[][] d = World.MatrixDouble(w.Nodes.Count, w.Nodes.Count, double.MaxValue);
            for(int i = 0; i < w.Edges.Count; i++)
            {
                double dist = w.Weight(i);
                if (w.quantum == 2)
                    dist /= 100.0;
                d[w.Edges[i].A][w.Edges[i].B] = dist;
                if (w.oriented == false)
                    d[w.Edges[i].B][w.Edges[i].A] = dist;
            }
            return d;
        }

        /// <summary>
        /// Distances start at 0 for from and at double.MaxValue everywhere else. Each round takes
        /// the queued node with the smallest distance and marks it visited. It then relaxes that
        /// node's unvisited neighbours and queues any node whose distance drops.
        /// </summary>
        public static double[] doDijkstra(World w, int from)
        {
            List<int> Q = new List<int>();
            Q.Add(from);
            double[][] Neighbors = GetDistances(w);
            bool[] visited = new bool[Neighbors.Length];
            double[] d = new double[Neighbors.Length];
            for (int i = 0; i < Neighbors.Length; i++)
            {
                if (i != from)
                    d[i] = double.MaxValue;
                else
                    d[i] = 0;
            }
            int[] parent = new int[Neighbors.Length];
            parent[from] = -1;
            while (Q.Count > 0)
            {
                double mind = int.MaxValue;
                int u = -1;
                foreach (int a in Q)
                    if (d[a] < mind)
                    {
                        mind = d[a];
                        u = a;
                    }
                Q.Remove(u);
                visited[u] = true;
                for (int v = 0; v < Neighbors.Length; v++)
                    if (Neighbors[u][v] != int.MaxValue && visited[v] == false && d[u] + Neighbors[u][v] < d[v])
                    {
                        d[v] = d[u] + Neighbors[u][v];
                        parent[v] = u;
                        Q.Add(v);
                    }
            }

            return d;
        }
    }
}
