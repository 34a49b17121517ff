/*
 * Adds three-state check boxes to a TreeView by drawing its own state images and keeping each
 * node's StateImageIndex in step with them. A click on the box or a change to Checked calls
 * SetState, which overwrites the whole subtree and then recomputes each ancestor from its
 * children. Nodes loaded on expand take the parent's state through InheritState.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeTro
{
    /// <summary>
    /// Дерево с флажками в три состояния: StateImageIndex 0 - не отмечен, 1 - отмечен,
    /// 2 - отмечен частично, -1 - без флажка
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        public TriStateTreeView()
        {
            StateImageList = new ImageList();
            StateImageList.ImageSize = new Size(16, 16);
            // Image order must match the state indices: 0 is an empty box, 1 a box with a check
            // drawn as two 2-pixel lines, 2 a box with a gray square.
            for (int i = 0; i < 3; i++)
            {
                Bitmap bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Black, 2, 2, 11, 11);
                    if (i == 1)
                    {
                        g.DrawLine(new Pen(Color.Black, 2), 4, 8, 7, 11);
                        g.DrawLine(new Pen(Color.Black, 2), 7, 11, 12, 4);
                    }
                    if (i == 2)
                        g.FillRectangle(Brushes.Gray, 5, 5, 6, 6);
                }
                StateImageList.Images.Add(bmp);
            }
        }

        /// <summary>Щелчок по флажку: сначала событие NodeMouseClick, затем переключение</summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            // Base runs first, so NodeMouseClick handlers still see the old state.
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Node.StateImageIndex >= 0
                && HitTest(e.Location).Location == TreeViewHitTestLocations.StateImage)
            {
                // A partial box (2) becomes 1 on click, so clicking it checks the whole subtree.
                SetState(e.Node, e.Node.StateImageIndex == 1 ? 0 : 1);
            }
        }

        /// <summary>Программная установка Checked отмечает узел так же, как щелчок</summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node.StateImageIndex >= 0)
                SetState(e.Node, e.Node.Checked ? 1 : 0);
        }

        /// <summary>Загруженные при раскрытии узлы получают состояние родителя</summary>
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            InheritState(e.Node);
        }

        void InheritState(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Only children without a box get one: a checked parent gives 1, an unchecked or
                // partial one gives 0. Recursion still continues below children that already had a
                // state.
                if (child.StateImageIndex < 0 && node.StateImageIndex >= 0)
                    child.StateImageIndex = node.StateImageIndex == 1 ? 1 : 0;
                InheritState(child);
            }
        }

        void SetState(TreeNode node, int state)
        {
            node.StateImageIndex = state;
            // Every descendant, even one at -1, takes the same state and so gets a box.
            SetChildren(node, state);
            // Walks up only while ancestors have a box; the first ancestor at -1 stops the walk,
            // and nodes above it are not updated.
            for (TreeNode parent = node.Parent; parent != null && parent.StateImageIndex >= 0; parent = parent.Parent)
            {
                bool all = true, none = true;
                foreach (TreeNode child in parent.Nodes)
                {
                    // Children without a box are skipped; if no child has one, all and none both
                    // stay true and the parent becomes 1.
                    if (child.StateImageIndex < 0)
                        continue;
                    if (child.StateImageIndex != 1)
                        all = false;
                    if (child.StateImageIndex != 0)
                        none = false;
                }
                // Example: children 1, 0, -1 give 2; children 1, 1, -1 give 1.
                parent.StateImageIndex = all ? 1 : none ? 0 : 2;
            }
        }

        void SetChildren(TreeNode node, int state)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.StateImageIndex = state;
                SetChildren(child, state);
            }
        }
    }
}
