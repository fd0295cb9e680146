using System.Collections.Generic;
using System.Drawing;

namespace Kmeans
{
    /// <summary>
    /// Channels hold R, G, B. Group indexes the groups list and stays 0 until classified.
    /// </summary>
    public class Pixel
    {
        public int[] Channels;
        public int Group;

        internal Pixel(Color c)
        {
            Channels = new int[] { c.R, c.G, c.B };
        }
    }

    public class Group
    {
        public Color color;
        public bool Enabled;
        public int Members;

        public Group(Color color, bool enabled)
        {
            this.color = color;
            Enabled = enabled;
        }
    }

    /// <summary>
    /// Pixels are indexed [y][x].
    /// </summary>
    public class Map
    {
        public int Width;
        public int Height;
        public Pixel[][] pixels;

        public Map(Bitmap b)
        {
            Width = b.Width;
            Height = b.Height;
            pixels = new Pixel[Height][];
            for (int y = 0; y < Height; y++)
            {
                pixels[y] = new Pixel[Width];
                for (int x = 0; x < Width; x++)
                    pixels[y][x] = new Pixel(b.GetPixel(x, y));
            }
        }

        /// <summary>
        /// Each pixel's Group must index a non-null group.
        /// </summary>
        public Bitmap ToBitmap(Group[] groups)
        {
            Bitmap b = new Bitmap(Width, Height);
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                    b.SetPixel(x, y, groups[pixels[y][x].Group].color);
            return b;
        }
    }

    public class Kmean
    {
        public Map map;
        public List<Group> groups;

        public Kmean(Map map, List<Group> groups)
        {
            this.map = map;
            this.groups = groups;
        }

        /// <summary>
        /// Each iteration assigns every pixel to the nearest enabled group by squared RGB distance,
        /// then moves each group's colour to the mean of its members.
        /// </summary>
        public void Classify(int iterations)
        {
            for (int it = 0; it < iterations; it++)
            {
                // Sums are long so large images cannot overflow 255 × pixel count.
                long[][] sums = new long[groups.Count][];
                for (int g = 0; g < groups.Count; g++)
                {
                    sums[g] = new long[3];
                    if (groups[g] != null) groups[g].Members = 0;
                }

                foreach (Pixel[] row in map.pixels)
                {
                    foreach (Pixel p in row)
                    {
                        int best = -1;
                        double bestDist = double.MaxValue;
                        for (int g = 0; g < groups.Count; g++)
                        {
                            if (groups[g] == null || !groups[g].Enabled)
                                continue;
                            Color c = groups[g].color;
                            double dr = p.Channels[0] - c.R;
                            double dg = p.Channels[1] - c.G;
                            double db = p.Channels[2] - c.B;
                            double dist = dr * dr + dg * dg + db * db;
                            // Strict comparison sends ties to the lowest index.
                            if (dist < bestDist)
                            {
                                bestDist = dist;
                                best = g;
                            }
                        }
                        // With no enabled group the pixel keeps its previous Group and adds to no
                        // sum.
                        if (best < 0)
                            continue;
                        p.Group = best;
                        groups[best].Members++;
                        for (int c = 0; c < 3; c++)
                            sums[best][c] += p.Channels[c];
                    }
                }

                for (int g = 0; g < groups.Count; g++)
                {
                    int n = groups[g] == null ? 0 : groups[g].Members;
                    // Groups with no members keep their colour, which also avoids dividing by
                    // zero.
                    if (n > 0)
                        groups[g].color = Color.FromArgb((int)(sums[g][0] / n), (int)(sums[g][1] / n), (int)(sums[g][2] / n));
                }
            }
        }
    }
}
