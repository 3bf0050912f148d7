/*
 * Manages the main form's tab control and splitter: it steps through every tab, caps the splitter
 * position and toggles it on double-click.
 */
using System.Windows.Forms;

namespace GalvaFen
{
    public partial class MainForm : Form
    {
        private void PereborTable()
        {
            // Selects each tab in order and then returns to the first; with no tabs, SelectTab(0)
            // throws.
            for (int i = 0; i < tabRazemi.TabCount; i++)
            {
                tabRazemi.SelectTab(i);
            }
            tabRazemi.SelectTab(0);
        }

        private void SetMinPanelDistanse(int MinDistans)
        {
            // Only lowers the distance, so the splitter can sit closer but never further than
            // MinDistans.
            if (splitContainer1.SplitterDistance > MinDistans)
            {
                splitContainer1.SplitterDistance = MinDistans;
            }
        }

        private void SetPanelDistanse(int SetDistanse)
        {
            // Toggle example: with a target of 200, a splitter at 200 drops to 5, and from
            // anywhere else it jumps to 200.
            if (splitContainer1.SplitterDistance == SetDistanse)
            {
                splitContainer1.SplitterDistance = 5;
                return;
            }
            splitContainer1.SplitterDistance = SetDistanse;
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {            
            // Runs after every move, so dragging past MinSplitDist snaps the splitter back.
            SetMinPanelDistanse(MinSplitDist);
        }

        private void splitContainer1_DoubleClick(object sender, System.EventArgs e)
        {
            SetPanelDistanse(MinSplitDist);
        }

        private void splitContainer1_Panel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetPanelDistanse(MinSplitDist);
        }

        private void splitContainer1_Panel1_DoubleClick(object sender, System.EventArgs e)
        {
            SetPanelDistanse(MinSplitDist);
        }
    }
}
