/*
 * Tests the operator editor frmOperatorMng and the role editor frmRoleMng2, both opened with a
 * mode and an ID, "N" and an empty ID for new or "M" and an existing ID to modify. Operators get
 * roles, default windows and a password and are then checked by logging in through frmMain.Login,
 * which returns null on success. Roles get rights by ticking nodes in the UTMenu tree. The tests
 * then check which security objects are stored and how a reopened role shows them. Node and Find
 * look tree nodes up by key at any depth.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace DormeVan.Tests
{
	public class OperatorRoleTests
	{
		static UltraTreeNode Node(UltraTree tree, string key)
		{
			return Find(tree.Nodes, key);
		}

		/// <summary>
		/// Depth-first search: each node is checked before its children, and the first match wins.
		/// Null means no node in the subtree has the key.
		/// </summary>
		static UltraTreeNode Find(TreeNodesCollection nodes, string key)
		{
			foreach (UltraTreeNode n in nodes)
			{
				if (n.Key == key) return n;
				UltraTreeNode found = Find(n.Nodes, key);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Fills in a clerk with the default password and saves, not adding another.</summary>
		static void AddClerk(frmOperatorMng f, string id, string name)
		{
			Ui.Type(f, "UTEOperatorID", id);
			Ui.Type(f, "UTEOperatorName", name);
			Ui.Type(f, "UTEPhone", "1");
			Ui.Type(f, "UTEFax", "2");
			Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGRole"), "RoleID", "文员");
			// No answers the "continue adding?" prompt, so the form stays as it is.
			using (Dialogs d = new Dialogs().Reply(DialogResult.No)) Ui.Click(f, "UBSave");
		}

		[Fact]
		public void AddsAnOperatorWithPasswordRolesAndDefaultWindowsWhoThenLogsIn()
		{
			Ui.Run(delegate
			{
				frmOperatorMng f = Ui.Open<frmOperatorMng>("N", "");
				using (Dialogs d = new Dialogs().On<frmSetPasswd>(delegate (frmSetPasswd p)
				{
					Ui.Type(p, "UTEPasswd", "abc");
					Ui.Type(p, "UTEPasswd2", "abc");
					Ui.Click(p, "UBOK");
				}).Reply(DialogResult.Yes))
				{
					Ui.Type(f, "UTEOperatorID", "admin");
					// Leaving the ID field checks it at once, so the taken ID "admin" raises its
					// message before anything is saved.
					Ui.Leave(f, "UTEOperatorID");
					Ui.Type(f, "UTEOperatorID", "zhang");
					Ui.Type(f, "UTEOperatorName", "张三");
					Ui.Type(f, "UTEPhone", "0755-1111111");
					Ui.Type(f, "UTEFax", "0755-1111112");
					Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGRole"), "RoleID", "系统管理员");
					UltraTabControl tabs = Ui.Field<UltraTabControl>(f, "UTCInfo");
					tabs.SelectedTab = tabs.Tabs["DefaultWindow"];
					UltraGrid windows = Ui.Field<UltraGrid>(f, "UGDefaultWindow");
					// Default windows are offered from the operator's roles; MH07 is ticked as the
					// one opening at login.
					Ui.EditCell(windows, windows.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["SecuObjID"].Value == "MH07").Index, "Checked", true);
					// The password form's handler sets "abc" twice and confirms.
					Ui.Click(f, "UBSetPasswd");
					Ui.Click(f, "UBSave");
					// Yes answers "continue adding?", so the same form is reused for the next
					// operator.
					Assert.Equal(new[] { "用户名：admin 已经被使用，请选择其他编号", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				Assert.Single(frmMain.memoryDB.Tables["Operator"].Select("OperatorID='zhang'"));
				// The next operator, saved with the default password shown.
				AddClerk(f, "zhao", "赵六");
				// The operator saved without setting a password logs in with 123.
				Assert.Null(frmMain.Login("zhao", "123"));
				Assert.Equal("张三", frmMain.memoryDB.Tables["Operator"].Select("OperatorID='zhang'")[0]["OperatorName"]);
				// The role picked by its name 系统管理员 is stored as its code ADMIN.
				Assert.Equal("ADMIN", WebServicesLayer.GetOperatorRoleByOperatorID("zhang").Tables[0].Rows[0]["RoleID"]);
				Assert.Equal("MH07", WebServicesLayer.GetDataSetBySQLCmd("SELECT SecuObjID FROM OperatorDefaultWindow WHERE OperatorID='zhang'").Tables[0].Rows[0][0]);
				Assert.Null(frmMain.Login("zhang", "abc"));
				// A successful login records the operator's ID in frmMain.
				Assert.Equal("zhang", frmMain.operatorID);
			});
		}

		[Fact]
		public void ANewOperatorGetsTheDefaultPasswordAndAnEditKeepsIt()
		{
			Ui.Run(delegate
			{
				AddClerk(Ui.Open<frmOperatorMng>("N", ""), "li", "李四");

				frmOperatorMng edit = Ui.Open<frmOperatorMng>("M", "li");
				Assert.Equal("修改用户", edit.Text);
				Ui.Type(edit, "UTEPhone", "0755-2222222");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(edit, "UBSave");
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("0755-2222222", WebServicesLayer.GetOperatorByOperatorID("li").Tables[0].Rows[0]["Phone"]);
				// Editing the phone does not touch the password, so 123 still works.
				Assert.Null(frmMain.Login("li", "123"));

				// With its one role deleted, the windows tab lists none and the operator is not saved.
				using (Dialogs d = new Dialogs().Reply(DialogResult.Yes))
				{
					Ui.DeleteGridRow(Ui.Field<UltraGrid>(edit, "UGRole"), 0);
					UltraTabControl tabs = Ui.Field<UltraTabControl>(edit, "UTCInfo");
					tabs.SelectedTab = tabs.Tabs["DefaultWindow"];
					// With no role left, no default windows are listed, since they come from the
					// roles.
					Assert.Equal(0, Ui.Field<UltraGrid>(edit, "UGDefaultWindow").Rows.Count);
					Ui.Click(edit, "UBSave");
					Assert.Equal("请选择用户权限！", d.Messages.Last());
				}
				// The refused save leaves the stored role untouched.
				Assert.Single(WebServicesLayer.GetOperatorRoleByOperatorID("li").Tables[0].Rows);
			});
		}

		[Fact]
		public void AddsARoleWithRightsFromTheTreeThenReopensIt()
		{
			Ui.Run(delegate
			{
				frmRoleMng2 f = Ui.Open<frmRoleMng2>("N", "");
				UltraTree tree = Ui.Field<UltraTree>(f, "UTMenu");
				Ui.Type(f, "UTERoleNameCN", "港口管理员");
				tree.ActiveNode = Node(tree, "MH41");
				// menuItem1 ticks the active node and its children, and menuItem2 unticks them.
				Ui.Field<MenuItem>(f, "menuItem1").PerformClick();
				Assert.Equal(CheckState.Checked, Node(tree, "MH41NC01").CheckedState);
				Ui.Field<MenuItem>(f, "menuItem2").PerformClick();
				Assert.Equal(CheckState.Unchecked, Node(tree, "MH41NC01").CheckedState);
				Node(tree, "MH05").CheckedState = CheckState.Checked;
				// NoControlMH41 and the two MH41 scope nodes are ticked as well, yet only MH05 and
				// MH41SS02 are expected among the stored rights.
				Node(tree, "NoControlMH41").CheckedState = CheckState.Checked;
				Assert.Equal("SecuStringMH41", Node(tree, "MH41SS01").Parent.Key);
				Node(tree, "MH41SS01").CheckedState = CheckState.Checked;
				Node(tree, "MH41SS02").CheckedState = CheckState.Checked;
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "保存成功！" }, d.Messages.ToArray());
				}
				// After the first save the form switches to modify mode and holds the new role's
				// ID.
				Assert.Equal("M", f.mode);
				string[] rights = WebServicesLayer.GetRoleDefByRoleID(f.id).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["SecuObjID"]).ToArray();
				Assert.Equal(new[] { "MH05", "MH41SS02" }, rights);

				frmRoleMng2 reopened = Ui.Open<frmRoleMng2>("M", f.id);
				Assert.Equal("港口管理员", Ui.Field<Control>(reopened, "UTERoleNameCN").Text);
				UltraTree tree2 = Ui.Field<UltraTree>(reopened, "UTMenu");
				Assert.Equal(CheckState.Checked, Node(tree2, "MH05").CheckedState);
				Assert.Equal(CheckState.Unchecked, Node(tree2, "MH06").CheckedState);

				// A role no longer there is not saved.
				using (Dialogs d = new Dialogs())
				{
					// A role ID not in the database cannot be saved, and the failure message is
					// shown.
					Ui.Click(Ui.Open<frmRoleMng2>("M", "GONE"), "UBSave");
					Assert.Equal(new[] { "保存失败！" }, d.Messages.ToArray());
				}
			});
		}

		[Fact]
		public void TheRightsTreeHangsEachScopeUnderItsOwnControlItemOrMenu()
		{
			Ui.Run(delegate
			{
				// {2} is written into the SQL as given, so each parent value carries its own
				// quotes.
				string sql = "INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, ParentID, SecuObjNameCN) VALUES ('{0}', '{1}', {2}, '{0}')";
				foreach (string[] row in new[] { new[] { "MH41CI0101", "CtrlItem", "'MH41CI01'" }, new[] { "MH41CI0102", "CtrlItem", "'MH41CI01'" },
					new[] { "MH41CI0101S1", "SecuString", "'范围'" }, new[] { "MH41CI0102S1", "SecuString", "'范围'" } })
					WebServicesLayer.ExecSqlCommand(string.Format(sql, row[0], row[1], row[2]));
				frmMain.LoadMemoryDB();
				UltraTree tree = Ui.Field<UltraTree>(Ui.Open<frmRoleMng2>("N", ""), "UTMenu");
				Assert.Equal("SecuStringMH41", Node(tree, "MH41SS01").Parent.Key);
				foreach (string item in new[] { "MH41CI0101", "MH41CI0102" })
					Assert.Equal(new[] { item + "S1" }, Node(tree, item + "S1").Parent.Nodes.Cast<UltraTreeNode>().Select(n => n.Key).ToArray());
			});
		}

		[Fact]
		public void CopiesTheRightsOfAnotherRole()
		{
			Ui.Run(delegate
			{
				frmRoleMng2 port = Ui.Open<frmRoleMng2>("N", "");
				Ui.Type(port, "UTERoleNameCN", "港口管理员");
				Node(Ui.Field<UltraTree>(port, "UTMenu"), "MH05").CheckedState = CheckState.Checked;
				using (Dialogs d = new Dialogs()) Ui.Click(port, "UBSave");
				frmRoleMng2 f = Ui.Open<frmRoleMng2>("M", "CLERK");
				using (Dialogs d = new Dialogs().On<frmRoleMngCopyFrom>(delegate (frmRoleMngCopyFrom c)
				{
					UltraGrid roles = Ui.Field<UltraGrid>(c, "UGList");
					// The copy dialog's selected row picks the role to copy from, here the one
					// just saved.
					roles.ActiveRow = roles.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["RoleID"].Value == port.id);
					Ui.Click(c, "UBOK");
				}))
				{
					Ui.Click(f, "UBCopyFrom");
					Ui.Click(f, "UBSave");
				}
				// The copy replaces CLERK's rights with the source role's single right MH05.
				Assert.Equal("MH05", WebServicesLayer.GetRoleDefByRoleID("CLERK").Tables[0].Rows.Cast<DataRow>().Single()["SecuObjID"]);
			});
		}
	}
}
