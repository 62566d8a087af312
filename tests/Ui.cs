using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DormeVan.SystemFrameworks;
using DormeVan.WinMain;

namespace DormeVan.Tests
{
	/// <summary>Runs a test's body on its own STA thread, logged in as admin on a fresh data file made from db/.</summary>
	public static class Ui
	{
		public static void Run(Action body)
		{
			ApplicationConfiguration.DataFile = Path.Combine(Path.GetTempPath(), "dormevan-test-" + Guid.NewGuid().ToString("N") + ".db");
			Exception error = null;
			Thread thread = new Thread(delegate ()
			{
				try
				{
					Assert(frmMain.Login("admin", "123") == null, "admin logs in");
					body();
				}
				catch (Exception e) { error = e; }
				finally
				{
					foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			if (!thread.Join(120000)) throw new TimeoutException("the job did not end (a dialog left unanswered?)");
			if (error != null) throw new Exception(error.Message, error);
		}

		static void Assert(bool condition, string what) { if (!condition) throw new Exception("failed: " + what); }

		public static IEnumerable<Form> OpenForms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms) forms.Add(f);
			return forms;
		}

		/// <summary>Opens a maintenance form in the mode and for the record its callers give.</summary>
		public static T Open<T>(string mode, string id) where T : frmBaseMng, new()
		{
			T f = new T();
			f.mode = mode;
			f.id = id;
			f.Show();
			Pump();
			return f;
		}

		public static T Show<T>() where T : Form, new()
		{
			T f = new T();
			f.Show();
			Pump();
			return f;
		}

		/// <summary>Lets the form's queued events run.</summary>
		public static void Pump() { for (int i = 0; i < 5; i++) Application.DoEvents(); }

		/// <summary>A private field of the form (its designer's controls).</summary>
		public static T Field<T>(object form, string name)
		{
			for (Type t = form.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return (T)f.GetValue(form);
			}
			throw new MissingFieldException(form.GetType().Name, name);
		}

		public static void Click(object form, string button) { Field<Button>(form, button).PerformClick(); }

		/// <summary>Leaves the form's control, as the user does by moving on.</summary>
		public static void Leave(object form, string control)
		{
			typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(form, control), new object[] { EventArgs.Empty });
		}

		/// <summary>Clicks the control at that point, as the mouse does.</summary>
		public static void ClickAt(Control control, int x, int y)
		{
			foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
				typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		/// <summary>Presses the key in the form's control.</summary>
		public static void Press(object form, string control, Keys key)
		{
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(form, control), new object[] { new KeyEventArgs(key) });
		}

		/// <summary>Adds a row to the grid (the Insert key) and types its cells, as the user does.</summary>
		public static void AddGridRow(DataGridView grid, params object[] keysAndValues)
		{
			Key(grid, Keys.Insert);
			Assert(grid.Rows.Count == ((System.Data.DataView)grid.DataSource).Count, "the grid shows the rows of its data");
			int row = grid.CurrentCell.RowIndex;
			for (int i = 0; i < keysAndValues.Length; i += 2) EditCell(grid, row, (string)keysAndValues[i], keysAndValues[i + 1]);
		}

		/// <summary>Edits the cell as the user does: moves to it, types, picks the shown text or ticks, and moves on.</summary>
		public static void EditCell(DataGridView grid, int row, string key, object value)
		{
			grid.Focus();
			grid.CurrentCell = grid.Rows[row].Cells[key];
			grid.BeginEdit(false);
			ComboBox combo = grid.EditingControl as ComboBox;
			if (combo != null) combo.SelectedIndex = combo.FindStringExact((string)value);
			else if (grid.EditingControl != null) grid.EditingControl.Text = Convert.ToString(value);
			else ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
			grid.NotifyCurrentCellDirty(true);
			grid.EndEdit();
		}

		/// <summary>Presses the key in the grid.</summary>
		public static void Key(DataGridView grid, Keys key)
		{
			typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(key) });
		}

		/// <summary>Selects the grid's row and presses Delete, as the user does.</summary>
		public static void DeleteGridRow(DataGridView grid, int index)
		{
			grid.ClearSelection();
			grid.CurrentCell = grid.Rows[index].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
			grid.Rows[index].Selected = true;
			Key(grid, Keys.Delete);
		}

		/// <summary>Picks the list bar's item, as the user does.</summary>
		public static void SelectItem(TreeView listBar, string key)
		{
			listBar.Focus();
			listBar.SelectedNode = listBar.Nodes.Find(key, true).Last();
		}

		/// <summary>Fills the file name into the open file dialog and presses its OK button.</summary>
		public static void AnswerFileDialog(Form dialog, string fileName)
		{
			foreach (Control c in dialog.Controls)
				if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = fileName;
			foreach (Control c in dialog.Controls)
				if (c is Button && (c.Text == "Save" || c.Text == "Open")) ((Button)c).PerformClick();
		}

		/// <summary>Enters a value into the form's control as the user does (a combo's item by its shown text).</summary>
		public static void Type(object form, string control, object value)
		{
			Control c = Field<Control>(form, control);
			PropertyInfo valueProperty = c.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? c.GetType().GetProperty("Value");
			if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
			else if (c is ComboBox) ((ComboBox)c).SelectedIndex = ((ComboBox)c).FindStringExact((string)value);
			else if (valueProperty != null && !(c is TextBox && value is string)) valueProperty.SetValue(c, value, null);
			else c.Text = (string)value;
		}
	}

	/// <summary>
	/// Answers the message boxes and dialogs a job opens, in order: each answer gets the open dialog
	/// (a message box's text is kept in Messages). Without an answer left, a message box gets its first button.
	/// </summary>
	public class Dialogs : IDisposable
	{
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
		readonly HashSet<Form> known = new HashSet<Form>();
		public readonly List<string> Messages = new List<string>();

		public Dialogs()
		{
			foreach (Form f in Ui.OpenForms()) known.Add(f);
			timer.Interval = 50;
			timer.Tick += delegate { Answer(); };
			timer.Start();
		}

		/// <summary>Answers the next message box with the button of that result.</summary>
		public Dialogs Reply(DialogResult result)
		{
			answers.Enqueue(delegate (Form f)
			{
				if (!IsMessageBox(f)) return false;
				f.DialogResult = result;
				return true;
			});
			return this;
		}

		/// <summary>Works the next dialog of type T (a form the job shows modally).</summary>
		public Dialogs On<T>(Action<T> work) where T : Form
		{
			answers.Enqueue(delegate (Form f)
			{
				if (!(f is T)) return false;
				// Worked outside the timer's tick, so that message boxes it opens get answered too.
				f.BeginInvoke(new MethodInvoker(delegate { work((T)f); }));
				return true;
			});
			return this;
		}

		static bool IsMessageBox(Form f) { return f.GetType().Name.Contains("MessageBox"); }

		void Answer()
		{
			foreach (Form f in Ui.OpenForms())
			{
				if (known.Contains(f) || !f.Visible || !f.Modal && !IsMessageBox(f)) continue;
				known.Add(f);
				if (IsMessageBox(f))
				{
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
				}
				if (answers.Count > 0 && answers.Peek()(f)) { answers.Dequeue(); return; }
				if (IsMessageBox(f)) f.DialogResult = DialogResult.OK;
				return;
			}
		}

		public void Dispose() { timer.Stop(); timer.Dispose(); }
	}
}
