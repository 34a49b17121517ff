/*
 * Shows or hides the input fields of one breed criterion row, chosen by a tag string from "1" to
 * "6". Visible and InVisible both pass to Show, which maps the tag to one box, or to a from/to box
 * pair with the label between them, and sets their visibility.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeTro
{
    /// <summary>
    /// Поля одной строки "Описание пород" формы поиска выделов: показывает и скрывает поля
    /// критерия по Tag его галочки ("1" № породы, "2" коэффициент, "3" возраст, "4" высота,
    /// "5" диаметр, "6" класс товарности).
    /// </summary>
    class Breed
    {
        /// <summary>
        /// The fields hold the controls given to the constructor; this class never creates or
        /// disposes them.
        /// </summary>
        MaskedTextBox number, rate, age1, age2, height1, height2, diameter1, diameter2, classMarket;
        Label ageLabel, heightLabel, diameterLabel;

        public Breed(MaskedTextBox number, MaskedTextBox rate, MaskedTextBox age1, MaskedTextBox age2, MaskedTextBox height1, MaskedTextBox height2, MaskedTextBox diameter1, MaskedTextBox diameter2, MaskedTextBox classMarket, Label ageLabel, Label heightLabel, Label diameterLabel)
        {
            this.number = number;
            this.rate = rate;
            this.age1 = age1;
            this.age2 = age2;
            this.height1 = height1;
            this.height2 = height2;
            this.diameter1 = diameter1;
            this.diameter2 = diameter2;
            this.classMarket = classMarket;
            this.ageLabel = ageLabel;
            this.heightLabel = heightLabel;
            this.diameterLabel = diameterLabel;
        }

        public void Visible(string tag)
        {
            Show(tag, true);
        }

        public void InVisible(string tag)
        {
            Show(tag, false);
        }

        /// <summary>
        /// Any tag outside "1"–"6", including null, reaches default and returns without touching a
        /// control.
        /// </summary>
        void Show(string tag, bool visible)
        {
            Control[] controls;
            switch (tag)
            {
                case "1": controls = new Control[] { number }; break;
                case "2": controls = new Control[] { rate }; break;
                // Range criteria switch both bounds and the label between them together, so the
                // pair is never left half shown.
                case "3": controls = new Control[] { age1, ageLabel, age2 }; break;
                case "4": controls = new Control[] { height1, heightLabel, height2 }; break;
                case "5": controls = new Control[] { diameter1, diameterLabel, diameter2 }; break;
                case "6": controls = new Control[] { classMarket }; break;
                default: return;
            }
            foreach (Control c in controls)
            {
                // Hiding leaves ForeColor alone, and only showing resets a MaskedTextBox to
                // GrayText; for example, tag "3" greys age1 and age2 but not ageLabel.
                c.Visible = visible;
                // поля ввода серые до ввода, как остальные поля критериев
                if (visible && c is MaskedTextBox)
                    c.ForeColor = SystemColors.GrayText;
            }
        }
    }
}
