/*
 * Checks that k-means classification splits a black and white picture by colour and that a
 * disabled group gets no pixels.
 */
using System.Collections.Generic;
using System.Drawing;
using Kmeans;
using Xunit;

namespace Tests
{
    public class KmeansTests
    {
        private static Map TwoColourMap()
        {
            Bitmap b = new Bitmap(10, 10);
            for (int y = 0; y < 10; y++)
                for (int x = 0; x < 10; x++)
                    b.SetPixel(x, y, y < 3 ? Color.Black : Color.White);
            return new Map(b);
        }

        [Fact]
        public void ClassifySplitsBlackAndWhite()
        {
            List<Group> groups = new List<Group> { new Group(Color.DimGray, true), new Group(Color.LightGray, true) };
            // Black lies nearer dim grey and white nearer light grey; after classifying, each
            // group's colour becomes its members' colour.
            new Kmean(TwoColourMap(), groups).Classify(3);

            Assert.Equal(30, groups[0].Members);
            Assert.Equal(70, groups[1].Members);
            Assert.Equal(Color.Black.ToArgb(), groups[0].color.ToArgb());
            Assert.Equal(Color.White.ToArgb(), groups[1].color.ToArgb());
        }

        [Fact]
        public void DisabledGroupGetsNoPixels()
        {
            List<Group> groups = new List<Group> { new Group(Color.Black, false), new Group(Color.LightGray, true) };
            Kmean k = new Kmean(TwoColourMap(), groups);
            k.Classify(1);

            Assert.Equal(0, groups[0].Members);
            Assert.Equal(100, groups[1].Members);
            // The black pixel at 0,0 goes to group 1, even though the disabled group 0 is black.
            Assert.Equal(1, k.map.pixels[0][0].Group);
        }
    }
}
