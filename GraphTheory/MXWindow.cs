/*
 * Plain position-and-size record: a negative Left or Top becomes 0, while Width and Height are
 * kept as given.
 */
namespace GraphTheory
{
    public class MXWindow
    {
        public int Left, Top, Width, Height;

        public MXWindow(int X, int Y, int W, int H)
        {
            Left = X > 0 ? X : 0;
            Width = W;
            Top = Y > 0 ? Y : 0;
            Height = H;
        }
    }
}
