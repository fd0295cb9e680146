/*
 * Holds the main form's graph tools: mouse and keyboard handlers that edit the shared World, the
 * undo snapshot list, and runners for shortest route, Eulerian trail, Hamiltonian cycle, spanning
 * tree, bridges and articulations. Clicks go to MouseClickInvalidate, which dispatches on the
 * checked tool button, edits Program.SharedWorld directly and calls MakeBackup after each change.
 * The path runners fill routepts, start the animation timer and show a modal Animation dialog.
 * ClearAnimation runs before each search and again after each dialog closes. FloydWarshall,
 * Predecessors and getPath together turn an adjacency matrix into a node sequence.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlveVio;
using GraphTheory.Properties;

namespace GraphTheory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns a new list with the elements in reverse order and leaves field unchanged. The
        /// w.routepts.Reverse() call in FindMinimalPath binds to List's own in-place Reverse, not
        /// to this method.
        /// </summary>
        public static List<int> Reverse(List<int> field)
        {
            List<int> reversed = new List<int>();
            for (int i = 0; i < field.Count; i++)
                reversed.Add(field[field.Count - 1 - i]);
            return reversed;
        }

        /// <summary>
        /// Stops the animation timer, drops the selection and the stored route, sets anim back to
        /// -1 and repaints.
        /// </summary>
        void ClearAnimation()
        {
            animation.Stop();
            ResetSelection();
            anim = -1;
            Program.SharedWorld.routepts.Clear();
            Program.SharedWorld.routeedg.Clear();
            View.Invalidate();
        }

        /// <summary>
        /// Returns at once on an empty graph. getPath is called with to as the row and from as the
        /// target, which yields [to, ..., from]. Reversing in place then gives [from, ..., to].
        /// When no route exists, the list stays empty.
        /// </summary>
        void FindMinimalPath(int from, int to)
        {
            World w = Program.SharedWorld;
            if(w.Nodes == null || w.Nodes.Count < 1)
                return;
            ClearAnimation();
            int[][] pred = FloydWarshall(w.NeighborsMatrix());
            w.routepts = getPath(pred, to, from, new List<int>());
            w.routepts.Reverse();
            w.routeedg = w.PointsToEdges(w.routepts);
            // The timer starts before the modal dialog so it keeps ticking while the dialog is
            // open. ShowDialog blocks until the dialog closes, after which the route is cleared.
            animation.Start();
            Animation dialog = new Animation(pred, w.routepts);
            dialog.Text = "Minimálna trasa";
            dialog.ShowDialog();
            ClearAnimation();
        }

        /// <summary>
        /// A non-null result from Euler is shown as a message and ends the method there. Only a
        /// null result leads to the animation over routepts.
        /// </summary>
        void FindEulerianPath(int start)
        {
            World w = Program.SharedWorld;
            ClearAnimation();
            string why = w.Euler(start);
            if (why != null)
            {
                MessageBox.Show(why, "Eulerovský ťah");
                return;
            }
            animation.Start();
            Animation dialog = new Animation(null, w.routepts);
            dialog.Text = "Eulerovský ťah";
            dialog.ShowDialog();
            ClearAnimation();
        }

        /// <summary>
        /// The search counters iter, end, starttime and prolong are reset on the World before each
        /// Hamilton call, so values from an earlier search do not carry over. Success is judged
        /// only by end being true and routepts being non-empty. Otherwise the user is told no cycle
        /// exists from that node, named by its Name.
        /// </summary>
        void FindHamiltonianPath(int start)
        {
            World w = Program.SharedWorld;
            ClearAnimation();
            w.iter = 0;
            w.end = false;
            w.starttime = DateTime.Now;
            w.prolong = 10;
            w.Hamilton(start, new List<int> { start });
            if (!w.end || w.routepts.Count == 0)
            {
                MessageBox.Show("Hamiltonovská kružnica z vrcholu " + w.Nodes[start].Name + " neexistuje.", "Hamiltonovská kružnica");
                return;
            }
            // The edges along the found cycle are derived from the node list before animating.
            w.routeedg = w.PointsToEdges(w.routepts);
            animation.Start();
            Animation dialog = new Animation(null, w.routepts);
            dialog.Text = "Hamiltonovská kružnica";
            dialog.ShowDialog();
            ClearAnimation();
        }

        /// <summary>
        /// Makes the three weight menu items act as one choice, since only the sender stays
        /// checked. quantum becomes 1 for length, 2 for width and 0 otherwise. GetDistances in
        /// Dijkstra divides weights by 100 when quantum is 2.
        /// </summary>
        void SetWeightNow(object sender, EventArgs e)
        {
            NoWeight.Checked = sender == NoWeight;
            LengthWeight.Checked = sender == LengthWeight;
            WidthWeight.Checked = sender == WidthWeight;
            Program.SharedWorld.quantum = LengthWeight.Checked ? 1 : WidthWeight.Checked ? 2 : 0;
        }

        void SpanningTreeNow(object sender, EventArgs e)
        {
            SpanningTree();
        }

        /// <summary>
        /// Walks predecessors back from j until it reaches i, so nodes are appended in order from i
        /// to j. A value of -1 in p[i][j], or j itself being -1, ends the walk without adding
        /// anything, which leaves l empty when no route exists. Example with p[0][2] = 1 and
        /// p[0][1] = 0: getPath(0,2) recurses to getPath(0,1), then to getPath(0,0), which adds 0.
        /// Unwinding then adds 1 and 2.
        /// </summary>
        List<int> getPath(int[][] p, int i, int j, List<int> l)
        {
            if (i == j)
                l.Add(i);
            else if (j != -1 && p[i][j] != -1)
            {
                getPath(p, i, p[i][j], l);
                l.Add(j);
            }
            return l;
        }

        /// <summary>
        /// Relaxes all pairs over d, which is overwritten in place with shortest distances. Entries
        /// equal to int.MaxValue mark a missing link and are never added. When going through k
        /// shortens the path from i to j, pred[i][j] takes pred[k][j]. Example: edges 0-1 of weight
        /// 2 and 1-2 of weight 3, with no 0-2 edge. At k = 1, 2 + 3 = 5 replaces int.MaxValue, and
        /// pred[0][2] becomes pred[1][2] = 1.
        /// </summary>
        public static int[][] FloydWarshall(int[][] d)
        {
            int[][] pred = Predecessors(d);

            for (int k = 0; k < d.Length; k++)
                for (int i = 0; i < d.Length; i++)
                    for (int j = 0; j < d.Length; j++)
                        if (d[i][k] != int.MaxValue && d[k][j] != int.MaxValue && d[i][j] > d[i][k] + d[k][j])
                        {
                            d[i][j] = d[i][k] + d[k][j];
                            pred[i][j] = pred[k][j];
                        }
            return pred;
        }

        /// <summary>
        /// Builds the starting predecessor matrix: pi[i][j] is i when d[i][j] holds a weight, and
        /// -1 when it is 0 or int.MaxValue. A 0 entry therefore counts as no direct link. Each row
        /// is replaced by a fresh array sized like the matching row of d.
        /// </summary>
        static int[][] Predecessors(int[][] d)
        {
            int[][] pi = World.SquareMatrix(d.Length);
            for (int i = 0; i < d.Length; i++)
            {
                pi[i] = new int[d[i].Length];
                for (int j = 0; j < d.Length; j++)
                    pi[i][j] = (d[i][j] != 0 && d[i][j] != int.MaxValue) ? i : -1;
            }

            return pi;
        }

        /// <summary>
        /// Removes up to backupindex snapshots from the end of Backup, never the last remaining
        /// one, then appends a copy of the current world. The list is capped at 200 entries by
        /// dropping the oldest, and backupindex returns to 0. Example: five snapshots with
        /// backupindex 2 become three, then four after the append.
        /// </summary>
        public void MakeBackup()
        {
            for (int i = 0; Backup.Count - 1 > 0 && i < backupindex; i++)
                Backup.RemoveAt(Backup.Count - 1);

            Backup.Add(Program.SharedWorld.Copy());

            if (Backup.Count > 200)
                Backup.Remove(Backup[0]);
            backupindex = 0;

            SetBackupTitle();
        }

        /// <summary>
        /// Ctrl+Z and Ctrl+Y act only while the matching Back or Forward button is enabled, and
        /// they return before any other key handling.
        /// </summary>
        private void CatchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && BackButton.Enabled == true)
            {
                RestoreBackupNow(sender, e); return;
            }
            if (e.Control && e.KeyCode == Keys.Y && ForwardButton.Enabled == true)
            {
                ForwardBackupNow(sender, e); return;
            }
            switch (e.KeyCode)
            {
                // Arrow keys move the scroll bars one step and add 0 at either bound. This keeps
                // Value inside Minimum to Maximum, since setting a scroll bar outside that range
                // throws.
                case Keys.Left: { MyHScroll.Value -= (MyHScroll.Minimum < MyHScroll.Value ? 1: 0 ); e.SuppressKeyPress = true; break; }
                case Keys.Right: { MyHScroll.Value += (MyHScroll.Maximum > MyHScroll.Value ? 1: 0 ); e.SuppressKeyPress = true; break; }
                case Keys.Up: { MyVScroll.Value -= (MyVScroll.Minimum < MyVScroll.Value ? 1: 0 ); e.SuppressKeyPress = true; break; }
                case Keys.Down: { MyVScroll.Value += (MyVScroll.Maximum > MyVScroll.Value ? 1: 0 ); e.SuppressKeyPress = true; break; }
            }
            // The editing keys below work only while the drawing view has focus. The view is
            // repainted and SetLog refreshed after any key in this state, handled or not.
            if (View.Focused == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        {
                            // Delete removes the selected node through RemNode, whose returned
                            // text goes to the status bar, and/or the selected edge by index. It
                            // then clears the selection and takes a snapshot.
                            if (selectedPoint1 != -1 || selectedEdge != -1)
                            {
                                if (selectedPoint1 != -1)
                                    Status.Text = Program.SharedWorld.RemNode(selectedPoint1);
                                if (selectedEdge != -1)
                                    Program.SharedWorld.Edges.RemoveAt(selectedEdge);
                                ResetSelection();
                                e.SuppressKeyPress = true;
                                MakeBackup();
                            }
                            break;
                        }
                    case Keys.Add:
                        {
                            if (selectedPoint1 != -1 || selectedEdge != -1)
                            {
                                if(selectedPoint1 != -1)
                                    PointSize.Value += (PointSize.Maximum > PointSize.Value ? 1 : 0);
                                if (selectedEdge != -1)
                                    EdgeSize.Value += (EdgeSize.Maximum > EdgeSize.Value ? 1: 0 );
                                e.SuppressKeyPress = true;
                            }
                            else
                            {
                                // With nothing selected, the key zooms in by WorldScale.Increment,
                                // but only if the result stays strictly below Maximum. With Value
                                // 9, Increment 1 and Maximum 10, nothing changes.
                                WorldScale.Value += (WorldScale.Maximum > WorldScale.Value + WorldScale.Increment ? WorldScale.Increment : 0 );
                                e.SuppressKeyPress = true;
                            }
                            break;
                        }
                    case Keys.Subtract:
                        {
                            if (selectedPoint1 != -1 || selectedEdge != -1)
                            {
                                if (selectedPoint1 != -1)
                                    PointSize.Value -= (PointSize.Minimum < PointSize.Value ? 1 : 0);
                                if (selectedEdge != -1)
                                    EdgeSize.Value -= (EdgeSize.Minimum < EdgeSize.Value ? 1: 0 );
                                e.SuppressKeyPress = true;
                            }
                            else
                            {
                                // Zooming out mirrors this: the step is taken only when it keeps
                                // Value strictly above Minimum.
                                WorldScale.Value -= (WorldScale.Minimum < WorldScale.Value - WorldScale.Increment ? WorldScale.Increment : 0 );
                                e.SuppressKeyPress = true;
                            }
                            break;
                        }
                    // Multiply swaps the ends of the selected edge and refocuses the view. The key
                    // is suppressed even when no edge is selected.
                    case Keys.Multiply:
                        {
                            if (selectedEdge != -1)
                            {
                                SwitchEndsNow(null, null);
                                View.Focus();
                            }
                            e.SuppressKeyPress = true;
                            break;
                        }
                    case Keys.Separator:
                        {
                            break;
                        }
                }
                View.Invalidate();
                SetLog();
            }
        }

        /// <summary>
        /// Performs the action of whichever tool button is checked. It reads hoveredPoint,
        /// hoveredEdge and mouseWorldPoint, so they must be current before the call. editing is
        /// switched off while the control panel is filled and switched on again afterwards.
        /// </summary>
        private void MouseClickInvalidate()
        {
            Settings s = Properties.Settings.Default;
            View.Focus();

            if (SelectButton.Checked == true)
            {
                ResetSelection();
                editing = false;
                // A point or an edge is selected only when exactly one of the two is hovered;
                // hovering both selects nothing.
                if (hoveredPoint != -1 && hoveredEdge == -1)
                {
                    selectedPoint1 = hoveredPoint;
                    PrintPoint();
                }
                if (hoveredEdge != -1 && hoveredPoint == -1)
                {
                    selectedEdge = hoveredEdge;
                    PrintEdge();
                }
                editing = true;
                SetControlPanel();
                View.Focus();
            }
            else
            {
                if (AddButton.Checked == true)
                {
                    if (hoveredEdge != -1) 
                    {
                        SetControlPanel();
                        return;
                    }

                    editing = false;
                    // Clicking empty space while exactly one node is selected adds a node at the
                    // pointer, joins it to the selected node and selects the new node, so
                    // successive clicks draw a chain. New nodes are named by the node count after
                    // insertion and new edges by the edge count, so the fourth node gets the name
                    // 4.
                    if (hoveredPoint == -1 && selectedPoint1 != -1 && selectedPoint2 == -1)
                    {
                        Program.SharedWorld.Nodes.Add(new Node(mouseWorldPoint, s.dps, (Program.SharedWorld.Nodes.Count + 1).ToString()));
                        Program.SharedWorld.AddEdge(selectedPoint1, Program.SharedWorld.Nodes.Count - 1, s.dew, (Program.SharedWorld.Edges.Count + 1).ToString());
                        selectedPoint1 = Program.SharedWorld.Nodes.Count - 1;
                        selectedPoint2 = -1;
                        SetControlPanel();
                        editing = false;
                        PrintPoint();
                        editing = true;
                        SetLog();

                        MakeBackup();
                    }
                    else
                        if (hoveredPoint == -1)
                        {
                            Program.SharedWorld.Nodes.Add(new Node(mouseWorldPoint, s.dps, (Program.SharedWorld.Nodes.Count + 1).ToString()));
                            SetControlPanel();
                            PrintPoint();
                            SetLog();

                            MakeBackup();
                        }
                        else
                        {
                            // On a node, the first click selects it and a second click on a
                            // different node adds an edge between them. Clicking the same node
                            // twice clears the selection instead.
                            if (selectedPoint1 == -1)
                                selectedPoint1 = hoveredPoint;
                            else
                            {
                                selectedPoint2 = hoveredPoint;
                                if (selectedPoint1 != -1 && selectedPoint2 != -1 && selectedPoint1 != selectedPoint2)
                                {
                                    Program.SharedWorld.AddEdge(selectedPoint1, selectedPoint2, s.dew, (Program.SharedWorld.Edges.Count + 1).ToString());
                                    ResetSelection();
                                    SetControlPanel();
                                    editing = false;
                                    PrintPoint();
                                    editing = true;
                                    SetLog();

                                    MakeBackup();
                                }
                                else
                                    if (selectedPoint1 == selectedPoint2)
                                        ResetSelection();
                            }
                        }
                }
                else
                    if (RouteButton.Checked == true)
                    {
                        // Route mode ignores edge clicks. Once two different nodes are picked, it
                        // runs FindMinimalPath from the first to the second.
                        if (hoveredEdge != -1)
                            return;
                        if (hoveredPoint != -1)
                        {
                            editing = false;
                            SetControlPanel();
                            PrintPoint();
                            if (selectedPoint1 == -1)
                                selectedPoint1 = hoveredPoint;
                            else
                                selectedPoint2 = hoveredPoint;
                            if (selectedPoint1 != -1 && selectedPoint2 != -1 && selectedPoint1 != selectedPoint2)
                            {
                                FindMinimalPath(selectedPoint1, selectedPoint2);
                                ResetSelection();
                            }
                            if (selectedPoint1 == selectedPoint2)
                                ResetSelection();
                        }
                    }
                    else
                        if (RemButton.Checked == true)
                        {
                            // Removes the hovered node or edge when only one of them is hovered. A
                            // click with nothing hovered takes no snapshot.
                            if (hoveredPoint > -1 && hoveredEdge == -1)
                                Status.Text = Program.SharedWorld.RemNode(hoveredPoint);
                            if (hoveredEdge > -1 && hoveredPoint == -1)
                                Program.SharedWorld.Edges.RemoveAt(hoveredEdge);
                            SetControlPanel();
                            SetLog();

                            if (hoveredPoint > -1 || hoveredEdge > -1)
                                MakeBackup();
                        }
                        else
                            if (EulerButton.Checked == true)
                            {
                                // The Euler and Hamilton tools start their search from the clicked
                                // node and clear the selection once the dialog or message has
                                // closed.
                                if (hoveredPoint != -1 && hoveredEdge == -1)
                                {
                                    editing = false;
                                    selectedPoint1 = hoveredPoint;
                                    FindEulerianPath(hoveredPoint);
                                    ResetSelection();
                                    SetControlPanel();
                                    PrintPoint();
                                }
                            }
                            else
                                if (HamiltonButton.Checked == true)
                                {
                                    if (hoveredPoint > -1 && hoveredEdge == -1)
                                    {
                                        editing = false;
                                        selectedPoint1 = hoveredPoint;
                                        FindHamiltonianPath(hoveredPoint);
                                        ResetSelection();
                                        SetControlPanel();
                                        PrintPoint();
                                    }
                                }
                                else
                                    if (MovButton.Checked == true)
                                    {
                                        // Clicking an edge with the move tool switches to the
                                        // select tool and calls this handler again.
                                        if(hoveredEdge != -1)
                                        {
                                            SetTool(SelectButton, null);
                                            ResetSelection();
                                            MouseClickInvalidate();
                                        }
                                        // Moving takes two clicks. The first picks the hovered
                                        // node and shows the move cursor. The second places the
                                        // node at the pointer and takes a snapshot. The second
                                        // click works wherever the pointer is, because movedPoint
                                        // != -1 alone satisfies the test.
                                        if ((hoveredEdge == -1 && hoveredPoint != -1) || movedPoint != -1)
                                        {
                                            if (movedPoint == -1)
                                            {
                                                View.Cursor = Cursors.SizeAll;
                                                movedPoint = selectedPoint1 = hoveredPoint;
                                            }
                                            else
                                            {
                                                View.Cursor = Cursors.Default;
                                                Program.SharedWorld.Nodes[movedPoint].SetPos(mouseWorldPoint);
                                                movedPoint = -1;

                                                MakeBackup();
                                            }
                                            editing = false;
                                            SetControlPanel();
                                            PrintPoint();
                                            editing = true;
                                            SetLog();
                                        }
                                    }
            }
        }

        /// <summary>
        /// Needs at least three edges. TotalLength and connected are zeroed before spanning(), and
        /// the message shows them as they stand afterwards. The result, kept in Bridges, replaces
        /// the edge list only if the user answers Yes, which also takes a snapshot. anim holds the
        /// node count while the message is open, and ClearAnimation resets it.
        /// </summary>
        private void SpanningTree()
        {
            World w = Program.SharedWorld;
            if(w.Edges.Count < 3)
            {
                MessageBox.Show("V súbore nie je dostatok hrán na spracovanie.");
                return;
            }
            w.TotalLength = w.connected = 0;
            w.Bridges = w.spanning();
            anim = w.Nodes.Count;
            View.Invalidate();
            if (MessageBox.Show("Minimálna kostra má celkovú dĺžku:\t" + w.TotalLength + "\n\rPočet komponentov:\t\t\t" + w.connected + "\r\n\r\nChcete ponechať zmeny?",
                                "Minimálna kostra grafu", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                w.Edges = w.Bridges;

                MakeBackup();
            }
            ClearAnimation();
        }

        /// <summary>
        /// Needs at least one edge. Lists the names of the edges returned by NeccessaryBridges,
        /// comma-separated, with their count; an empty result shows a count of 0 and no names.
        /// </summary>
        private void NeccesaryBridges()
        {
            World w = Program.SharedWorld;
            if (w.Edges.Count == 0)
            {
                MessageBox.Show("V súbore nie je dostatok hrán na spracovanie.");
                return;
            }
            List<Edge> neccessary = w.NeccessaryBridges();
            anim = w.Nodes.Count;
            string list = "";
            if (neccessary.Count > 0)
                list = neccessary[0].Name;
            for (int i = 1; i < neccessary.Count; i++)
                list += ", " + neccessary[i].Name;

            View.Invalidate();
            MessageBox.Show("Počet nevyhnutných mostov: " + neccessary.Count + "\n\n" + list, "Nevyhnutné mosty");
            ClearAnimation();
        }

        /// <summary>
        /// Follows the same pattern for articulation nodes and needs at least one node.
        /// </summary>
        private void Articulations()
        {
            World w = Program.SharedWorld;
            if (w.Nodes.Count == 0)
            {
                MessageBox.Show("V súbore nie je dostatok vrcholov na spracovanie.");
                return;
            }
            List<Node> articulations = w.GetArticulationNodes();
            anim = w.Nodes.Count;
            string list = "";
            if (articulations.Count > 0)
                list = articulations[0].Name;
            for (int i = 1; i < articulations.Count; i++)
                list += ", " + articulations[i].Name;

            View.Invalidate();
            MessageBox.Show("Počet artikulácií (nevyhnutných vrcholov): " + articulations.Count + "\n\n" + list, "Artikulácie");
            ClearAnimation();
        }
    }
}
