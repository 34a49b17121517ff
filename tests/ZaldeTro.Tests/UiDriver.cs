using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZaldeTro.Tests
{
    /// <summary>
    /// Runs an action while a timer answers what it opens modally under Mono: message boxes get
    /// the given answer, a file dialog gets the given path typed in and Open/Save pressed (Cancel
    /// when there is no path), any other form shown with ShowDialog is given to modal (if any) and
    /// closed.
    /// </summary>
    class UiDriver
    {
        /// <summary>Texts and captions of the message boxes answered, in order.</summary>
        public readonly List<string> Texts = new List<string>(), Captions = new List<string>();
        /// <summary>Types of the other modal forms closed, in order.</summary>
        public readonly List<Type> Closed = new List<Type>();

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Private);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Picks the entry shown as text in a list cell as the user does: the cell's editor opens, the entry is chosen, the edit ends.</summary>
        public static void Pick(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            var list = (ComboBox)grid.EditingControl;
            list.SelectedIndex = list.FindStringExact(text);
            grid.EndEdit();
        }

        /// <summary>Double-clicks the first shown cell of the row with the mouse, as the grid receives it.</summary>
        public static void DoubleClickRow(DataGridView grid, int row)
        {
            var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            typeof(Control).GetMethod("OnMouseDoubleClick", Private)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0) });
        }

        public static UiDriver Run(Action act, string file = null, DialogResult answer = DialogResult.OK, Action<Form> modal = null)
        {
            var d = new UiDriver();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Visible) continue;
                    string type = f.GetType().FullName;
                    Action answerIt;
                    if (type == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        d.Texts.Add((string)Field(f, "msgbox_text"));
                        d.Captions.Add(f.Text);
                        answerIt = () => f.DialogResult = answer;
                    }
                    else if (type == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        object dialog = Field(f, "owner");
                        if (file != null) ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                        var button = (Button)Field(dialog, file != null ? "openSaveButton" : "cancelButton");
                        answerIt = () => button.PerformClick();
                    }
                    else if (f.Modal)
                    {
                        d.Closed.Add(f.GetType());
                        answerIt = () => { modal?.Invoke(f); f.Close(); };
                    }
                    else continue;
                    seen.Add(f);
                    // Answered after the tick returns: what the answer runs may itself open a modal form.
                    f.BeginInvoke(answerIt);
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return d;
        }
    }
}
