/*
 * These handlers respond to CheckBox CheckedChanged events on the search form and turn groups of
 * criteria input controls on or off for the blocks numbered 3, 4 and 5, plus two unnumbered
 * criteria. Most handlers pair a label with two MaskedTextBoxes: checking passes the trio to
 * displayMaskedTextBox, and unchecking hides the same three controls directly. Three handlers pair
 * a MaskedTextBox with a ComboBox, and one shows a lone ComboBox. These also reset the combo to
 * its first item each time the box is checked. The only state involved is the visibility and
 * selection of these controls.
 */
using System;
using System.Windows.Forms;

namespace ZaldeTro
{
    public partial class fSearchTaxIsol : Form
    {
        /// <summary>
        /// Controls for block 3: a formula-rate text box with its comparison combo, and an age
        /// range made of a label and two boxes.
        /// </summary>
        private MaskedTextBox mtbFormulaRate3;
        private CheckBox chbConsits3;
        private MaskedTextBox mtb2Ageflow3;
        private CheckBox chbAge3;
        private MaskedTextBox mtb1Ageflow3;
        private Label label34;
        /// <summary>
        /// Controls for block 4. Each range criterion uses one label and two MaskedTextBoxes that
        /// the handlers below toggle together.
        /// </summary>
        private MaskedTextBox mtb2Diametr4;
        private MaskedTextBox mtb1Diametr4;
        private Label label36;
        private MaskedTextBox mtbRate4;
        private CheckBox chbDiametr4;
        private CheckBox chbConsistFlow4;
        private MaskedTextBox mtb2Age4;
        private CheckBox chbAge4;
        private MaskedTextBox mtb4Age1;
        private Label label41;
        private CheckBox chbHeigth4;
        private Label label42;
        private MaskedTextBox mtb2Height4;
        private MaskedTextBox mtb1Height4;
        /// <summary>
        /// Controls for block 5. They mirror block 4 but have no completeness combo.
        /// </summary>
        private MaskedTextBox mtb2Diametr5;
        private MaskedTextBox mtb1Diametr5;
        private Label label33;
        private MaskedTextBox mtbRate5;
        private CheckBox chbDiametr5;
        private CheckBox chbStock1H5;
        private MaskedTextBox mtb2Stock1H5;
        private CheckBox chbConsistFlow5;
        private MaskedTextBox mtb1Stock1H5;
        private Label label45;
        private MaskedTextBox mtb2Age5;
        private CheckBox chbAge5;
        private MaskedTextBox mtb1Age5;
        private Label label46;
        private CheckBox chbHeigth5;
        private Label label47;
        private MaskedTextBox mtb2Height5;
        private MaskedTextBox mtb1Height5;
        /// <summary>
        /// Controls for the two unnumbered criteria, each a label with a pair of boxes.
        /// </summary>
        private CheckBox chbHeigth6;
        private Label label53;
        private MaskedTextBox mtbHeigthPodrost2;
        private MaskedTextBox mtbHeigthPodrost1;
        private MaskedTextBox mtbPercentSur2;
        private MaskedTextBox mtbPercentSur1;
        private Label label8;
        private CheckBox chbPercent_sur;
        /// <summary>
        /// Combo boxes that are re-selected to Items[0] on every check. Each one therefore needs at
        /// least one item, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private ComboBox cbIFRate3;
        private ComboBox cbIFRate4;
        private MaskedTextBox mtb2Stock1H;
        private MaskedTextBox mtb1Stock1H;
        private Label label29;
        private CheckBox chbStock1H4;
        private CheckBox chbCompleteness4;
        private ComboBox cbPolnota4;
        private ComboBox cbIFRate5;

        /// <summary>
        /// Shows or hides the label53 range pair. Unchecking only hides the controls and does not
        /// clear their Text, so earlier input reappears when the box is checked again.
        /// </summary>
        private void chbHeigth6_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHeigth6.Checked)
            {
                // The pair is passed in the order label, lower box, upper box, and every range
                // handler here uses that order.
                displayMaskedTextBox(label53, mtbHeigthPodrost1, mtbHeigthPodrost2);
            }
            else
            {
                label53.Visible = false;
                mtbHeigthPodrost1.Visible = false;
                mtbHeigthPodrost2.Visible = false;
            }
        }

        /// <summary>
        /// Works like the handler above but for the percent range under label8.
        /// </summary>
        private void chbPercent_sur_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPercent_sur.Checked)
            {
                displayMaskedTextBox(label8, mtbPercentSur1, mtbPercentSur2);
            }
            else
            {
                label8.Visible = false;
                mtbPercentSur1.Visible = false;
                mtbPercentSur2.Visible = false;
            }
        }

        /// <summary>
        /// Block 3 rate criterion: a free-text box plus a comparison combo, with no label.
        /// </summary>
        private void chbConsits3_CheckedChanged(object sender, EventArgs e)
        {
            if (chbConsits3.Checked)
            {
                mtbFormulaRate3.Visible = true;
                cbIFRate3.Visible = true;
                // The previous selection is discarded on each re-check, while the text in
                // mtbFormulaRate3 is kept.
                cbIFRate3.SelectedItem = cbIFRate3.Items[0];
            }
            else
            {
                // Hiding keeps the combo's current selection, but the next check overwrites it
                // anyway.
                mtbFormulaRate3.Visible = false;
                cbIFRate3.Visible = false;
            }
        }

        /// <summary>
        /// Range toggle for block 3 age, using label34 and two boxes.
        /// </summary>
        private void chbAge3_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAge3.Checked)
            {
                displayMaskedTextBox(label34, mtb1Ageflow3, mtb2Ageflow3);
            }
            else
            {
                label34.Visible = false;
                mtb1Ageflow3.Visible = false;
                mtb2Ageflow3.Visible = false;
            }
        }

        /// <summary>
        /// Block 4 counterpart of the block 3 rate criterion, using mtbRate4 and cbIFRate4.
        /// </summary>
        private void chbConsistFlow4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbConsistFlow4.Checked)
            {
                mtbRate4.Visible = true;
                cbIFRate4.Visible = true;
                // Resets to the first item each time the box is checked, as in the other rate
                // handlers.
                cbIFRate4.SelectedItem = cbIFRate4.Items[0];
            }
            else
            {
                mtbRate4.Visible = false;
                cbIFRate4.Visible = false;
            }
        }

        /// <summary>
        /// Block 4 age range.
        /// </summary>
        private void chbAge4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAge4.Checked)
            {
                // mtb4Age1 acts as the lower bound here, and mtb2Age4 is hidden with it in the
                // else branch.
                displayMaskedTextBox(label41, mtb4Age1, mtb2Age4);
            }
            else
            {
                label41.Visible = false;
                mtb4Age1.Visible = false;
                mtb2Age4.Visible = false;
            }
        }

        /// <summary>
        /// Block 4 height range under label42.
        /// </summary>
        private void chbHeigth4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHeigth4.Checked)
            {
                displayMaskedTextBox(label42, mtb1Height4, mtb2Height4);
            }
            else
            {
                label42.Visible = false;
                mtb1Height4.Visible = false;
                mtb2Height4.Visible = false;
            }
        }

        /// <summary>
        /// Block 4 diameter range under label36.
        /// </summary>
        private void chbDiametr4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDiametr4.Checked)
            {
                displayMaskedTextBox(label36, mtb1Diametr4, mtb2Diametr4);
            }
            else
            {
                label36.Visible = false;
                mtb1Diametr4.Visible = false;
                mtb2Diametr4.Visible = false;
            }
        }

        /// <summary>
        /// Single-combo criterion with no label or text box. Checking shows cbPolnota4, and
        /// unchecking hides it.
        /// </summary>
        private void chbCompleteness4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCompleteness4.Checked)
            {
                cbPolnota4.Visible = true;
                // As with the rate combos, an empty item list would make this line throw.
                cbPolnota4.SelectedItem = cbPolnota4.Items[0];
            }
            else
            {
                // The selection stays as it was while hidden.
                cbPolnota4.Visible = false;
            }
        }

        /// <summary>
        /// Block 4 stock range. It toggles mtb1Stock1H and mtb2Stock1H, the boxes without the
        /// numeric suffix used in block 5.
        /// </summary>
        private void chbStock1H4_CheckedChanged(object sender, EventArgs e)
        {
            if (chbStock1H4.Checked)
            {
                // Same label, lower box, upper box order as the other range calls.
                displayMaskedTextBox(label29, mtb1Stock1H, mtb2Stock1H);
            }
            else
            {
                label29.Visible = false;
                mtb1Stock1H.Visible = false;
                mtb2Stock1H.Visible = false;
            }
        }

        /// <summary>
        /// Block 5 rate criterion, matching blocks 3 and 4.
        /// </summary>
        private void chbConsistFlow5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbConsistFlow5.Checked)
            {
                mtbRate5.Visible = true;
                cbIFRate5.Visible = true;
                // The selection is forced back to Items[0] each time the box is checked.
                cbIFRate5.SelectedItem = cbIFRate5.Items[0];
            }
            else
            {
                mtbRate5.Visible = false;
                cbIFRate5.Visible = false;
            }
        }

        /// <summary>
        /// Block 5 age range under label46.
        /// </summary>
        private void chbAge5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAge5.Checked)
            {
                displayMaskedTextBox(label46, mtb1Age5, mtb2Age5);
            }
            else
            {
                label46.Visible = false;
                mtb1Age5.Visible = false;
                mtb2Age5.Visible = false;
            }
        }

        /// <summary>
        /// Block 5 height range under label47.
        /// </summary>
        private void chbHeigth5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHeigth5.Checked)
            {
                displayMaskedTextBox(label47, mtb1Height5, mtb2Height5);
            }
            else
            {
                label47.Visible = false;
                mtb1Height5.Visible = false;
                mtb2Height5.Visible = false;
            }
        }

        /// <summary>
        /// Block 5 diameter range under label33.
        /// </summary>
        private void chbDiametr5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDiametr5.Checked)
            {
                displayMaskedTextBox(label33, mtb1Diametr5, mtb2Diametr5);
            }
            else
            {
                label33.Visible = false;
                mtb1Diametr5.Visible = false;
                mtb2Diametr5.Visible = false;
            }
        }

        /// <summary>
        /// Block 5 stock range under label45, using the suffixed boxes mtb1Stock1H5 and
        /// mtb2Stock1H5.
        /// </summary>
        private void chbStock1H5_CheckedChanged(object sender, EventArgs e)
        {
            if (chbStock1H5.Checked)
            {
                displayMaskedTextBox(label45, mtb1Stock1H5, mtb2Stock1H5);
            }
            else
            {
                // Hides the controls but leaves their entered values in place.
                label45.Visible = false;
                mtb1Stock1H5.Visible = false;
                mtb2Stock1H5.Visible = false;
            }
        }
    }
}
