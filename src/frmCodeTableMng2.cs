/*
 * Lets the user pick a code table from a navigator grouped by category, edit its rows in a grid
 * and save them back. On load, SetDefaultValue fetches the catalog of code tables and their
 * per-column settings and builds the navigator groups ordered by SN. Selecting an item reads the
 * table name, filter clause and standard flag from the catalog row, queries that table into dsMain
 * and calls LoadUGCodeTable to bind and caption the grid. Saving writes dsMain back and, when
 * frmMain.memoryDB already caches the table, replaces the cached copy and raises a change notice.
 * selectedItemKey, tableName, isSTDCodeTable and dsMain carry the current selection between these
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Collections;

using DormeVan.Common;

using DormeVan.WinMain;

using Microsoft.Win32;
using System.Data;
using System.Web.Services.Protocols;


namespace DormeVan.WinSysMng
{
    public class frmCodeTableMng2 : frmBaseMng
    {
      
        private Infragistics.Win.UltraWinGrid.UltraGrid UGCodeTable;
        private Infragistics.Win.UltraWinListBar.UltraListBar ULBNavigator;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Catalog with one row per code table (CodeTableMngID, GroupName, DisplayName, SN,
        /// DBTableName, WhereString, IsSTDCodeTable), filled once by SetDefaultValue.
        /// </summary>
        private System.Data.DataSet dsCodeTableMng;
        /// <summary>
        /// Per-column settings keyed by CodeTableMngID and ColumnKey, read by LoadUGCodeTable only
        /// for non-standard tables.
        /// </summary>
        private System.Data.DataSet dsCodeTableMngDetail;
        /// <summary>
        /// Key of the last selected navigator item, which is a CodeTableMngID value.
        /// </summary>
        private   string        selectedItemKey;
        private string tableName;
        /// <summary>
        /// Rows of the selected code table; it starts empty, so HasChanges is false until the first
        /// selection.
        /// </summary>
        private DataSet dsMain = new DataSet();
        /// <summary>
        /// Taken from the selected catalog row; it decides whether UBSave_Click renames columns
        /// before caching.
        /// </summary>
        private bool isSTDCodeTable=false;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        public frmCodeTableMng2()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListBar.Group ultraListBarGroup1 = new Infragistics.Win.UltraWinListBar.Group(true);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.UGCodeTable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ULBNavigator = new Infragistics.Win.UltraWinListBar.UltraListBar();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UGCodeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UGCodeTable
            // 
            this.UGCodeTable.Location = new System.Drawing.Point(144, 40);
            this.UGCodeTable.Name = "UGCodeTable";
            this.UGCodeTable.Size = new System.Drawing.Size(643, 452);
            this.UGCodeTable.TabIndex = 76;
            this.UGCodeTable.Text = "代码列表";
            this.UGCodeTable.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGCodeTable_InitializeLayout);
            this.UGCodeTable.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGCodeTable_AfterRowInsert);
            // 
            // ULBNavigator
            // 
            ultraListBarGroup1.Text = "";
            this.ULBNavigator.Groups.Add(ultraListBarGroup1);
            this.ULBNavigator.Location = new System.Drawing.Point(8, 40);
            this.ULBNavigator.Name = "ULBNavigator";
            this.ULBNavigator.Size = new System.Drawing.Size(132, 452);
            this.ULBNavigator.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.ULBNavigator_ItemSelected);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // ultraLabel9
            // 
            appearance1.ForeColor = System.Drawing.Color.Brown;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(372, 21);
            this.ultraLabel9.TabIndex = 80;
            this.ultraLabel9.Text = "注意：代码表涉及系统关联数据，非必要请勿删除！";
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmCodeTableMng2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ULBNavigator);
            this.Controls.Add(this.UGCodeTable);
            this.Name = "frmCodeTableMng2";
            this.Text = "代码管理";
            this.Load += new System.EventHandler(this.frmCodeTableMng2_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UGCodeTable, 0);
            this.Controls.SetChildIndex(this.ULBNavigator, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGCodeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmCodeTableMng2_Load(object sender, EventArgs e)
        {
            // isLoading is set around setup so UGCodeTable_AfterRowInsert does not assign IDs to
            // rows added while the form initialises.
            isLoading = true;
            InitControl();
            SetDefaultValue();            
            isLoading = false;
        }

        private void InitControl()
        {
            DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGCodeTable, "代码列表");
        }

      
        private void SetDefaultValue()
        {            

            // The two tables are copied into new DataSets because a DataTable can belong to only
            // one DataSet, and the returned DataSet is disposed when the block ends.
            using (System.Data.DataSet ds = WSLayer.GetCodeTableMngInfo())
            {
                dsCodeTableMng = new DataSet();
                dsCodeTableMng.Tables.Add(ds.Tables["CodeTableMng"].Copy());
                dsCodeTableMngDetail = new DataSet();
                dsCodeTableMngDetail.Tables.Add(ds.Tables["CodeTableMngDetail"].Copy());
            }

            #region FormNavigateControl
            // The first pass collects distinct GroupName values in SN order, so each group appears
            // where its lowest SN falls; for example, rows with SN 1 "A", 2 "B" and 3 "A" give
            // groups A then B.
            DataView dvNavigator = new DataView();
            dvNavigator.Table = dsCodeTableMng.Tables[0];
            dvNavigator.Sort = "SN";

            ArrayList categoryAL = new ArrayList();

            foreach (System.Data.DataRowView rowView in dvNavigator)
            {
                string category = Common.GHelper.GetDBString(rowView["GroupName"]);
                if (!categoryAL.Contains(category))
                    categoryAL.Add(category);                
            }


            // Removes the empty group added in InitializeComponent before the real groups are
            // built.
            this.ULBNavigator.Groups.Clear();

            foreach (string category in categoryAL)
            {
                this.ULBNavigator.Groups.Add(category, category);
                dvNavigator.Table = dsCodeTableMng.Tables[0];
                dvNavigator.Sort = "SN";
                // Single quotes are doubled so a group name such as A'B becomes 'A''B' and the
                // RowFilter expression still parses.
                dvNavigator.RowFilter = "GroupName='" + category.Replace("'", "''") + "'";
                foreach (System.Data.DataRowView rowView in dvNavigator)
                {
                    // The item key is the CodeTableMngID, which ULBNavigator_ItemSelected uses to
                    // find the catalog row again.
                    this.ULBNavigator.Groups[category].Items.Add(Common.GHelper.GetDBString(rowView["CodeTableMngID"]), Common.GHelper.GetDBString(rowView["DisplayName"]));

                }
                
            }
            #endregion




        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ULBNavigator_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {
            try
            {
                // Commits any cell still being edited into dsMain, so HasChanges can see it.
                UGCodeTable.UpdateData();
                if (dsMain.HasChanges())
                {
                    // On Yes the current table is saved before dsMain is replaced; on No the
                    // pending edits are dropped when the new table loads.
                    if (DialogResult.Yes == Helper.MsgConfirm("所做的修改还没保存，要保存吗？"))
                        UBSave_Click(null, null);
                }
                
                selectedItemKey = e.Item.Key;
                // If no catalog row matches, the grid keeps showing the previous table while
                // selectedItemKey already holds the new key.
                System.Data.DataRow[] rowsSelected = dsCodeTableMng.Tables[0].Select(string.Format("CodeTableMngID='{0}'", selectedItemKey));
                if (rowsSelected.Length > 0)
                {
                    tableName = Common.GHelper.GetDBString(rowsSelected[0]["DBTableName"]);
                    string whereString = Common.GHelper.GetDBString(rowsSelected[0]["WhereString"]);
                    isSTDCodeTable=Common.GHelper.GetDBBool(rowsSelected[0]["IsSTDCodeTable"]);
                    
                    // WhereString is appended verbatim; for DBTableName "Color" and WhereString
                    // "where X=1" the query is "select * from Color where X=1".
                    dsMain = WebServicesLayer.GetDataSetBySQLCmd(string.Format("select * from {0} {1}", tableName, whereString));
                    // The result table is renamed to the database table name, which UBSave_Click
                    // later passes in the change notice.
                    dsMain.Tables[0].TableName = tableName;

                    LoadUGCodeTable();
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void LoadUGCodeTable()
        {
            try
            {
                // The grid binds to the DefaultView; the layout is then reset so the edit settings
                // and captions below are applied fresh for this table.
                UGCodeTable.DataSource = dsMain.Tables[0].DefaultView;
                UGCodeTable.DataBind();

                if (selectedItemKey != "")
                {
                    System.Data.DataRow[] rowsSelected = dsCodeTableMng.Tables[0].Select(string.Format("CodeTableMngID='{0}'", selectedItemKey));
                    if (rowsSelected.Length > 0)
                    {
                        UGCodeTable.DisplayLayout.Reset();
                        Helper.InitUltraGridWithEdit(UGCodeTable, Common.GHelper.GetDBString(rowsSelected[0]["DisplayName"]) + "列表");
                        // The key column is expected to be named after the table plus "ID" (table
                        // Color gives ColorID), and it is hidden for both kinds of table.
                        UGCodeTable.DisplayLayout.Bands[0].Columns[tableName + "ID"].Hidden = true;
                        if(Common.GHelper.GetDBBool(rowsSelected[0]["IsSTDCodeTable"]))
                        {
                            // Standard tables follow a fixed column naming, such as ColorID,
                            // ColorDefBIG, ColorDefCN, ColorDefEN and Memo, so captions are set by
                            // name.
                            UGCodeTable.DisplayLayout.Bands[0].Columns[tableName + "ID"].Header.Caption ="编号";
                            UGCodeTable.DisplayLayout.Bands[0].Columns[tableName + "DefBIG"].Header.Caption ="繁体定义";
                            UGCodeTable.DisplayLayout.Bands[0].Columns[tableName + "DefCN"].Header.Caption ="中文定义";
                            UGCodeTable.DisplayLayout.Bands[0].Columns[tableName + "DefEN"].Header.Caption ="英文定义";
                            UGCodeTable.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "备注";
                        }
                        else
                        {
                            #region 设置相关列
                            // Each grid column is matched to a detail row by its key and the
                            // current CodeTableMngID; columns without a detail row keep their
                            // default caption and visibility.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in UGCodeTable.DisplayLayout.Bands[0].Columns)
                            {
                                string columnKey = column.Key;
                                System.Data.DataRow[] rows = dsCodeTableMngDetail.Tables[0].Select(string.Format("ColumnKey='{0}' AND CodeTableMngID='{1}'", columnKey, selectedItemKey));
                                if (rows.Length > 0)
                                {
                                    column.Hidden = Common.GHelper.GetDBBool(rows[0]["IsHide"]);
                                    column.Header.Caption = Common.GHelper.GetDBString(rows[0]["DisplayName"]);

                                    //设置代码列
                                    if (Common.GHelper.GetDBBool(rows[0]["IsCode"]) == true)
                                    {
                                        // For a code column, the option rows come from
                                        // CodeSourceTable ordered by ValueColumnName; this query
                                        // runs even when the value list already exists.
                                        DataSet dsTmp = WebServicesLayer.GetDataSetBySQLCmd(string.Format("select * from {0} order by {1}", rows[0]["CodeSourceTable"], rows[0]["ValueColumnName"]));

                                        Infragistics.Win.ValueListsCollection valueLists = UGCodeTable.DisplayLayout.ValueLists;
                                        string valueListKey = Common.GHelper.GetDBString(rows[0]["CodeSourceTable"]);
                                        // Value lists are keyed by source table name, so a second
                                        // column drawing on the same source reuses the first list
                                        // as built.
                                        if (!(valueLists.Exists(valueListKey)))
                                        {
                                            Infragistics.Win.ValueList valueList = valueLists.Add(valueListKey);
                                            // Each item stores the ID column as its data value and
                                            // the value column text as its display text.
                                            foreach (System.Data.DataRow rowOption in dsTmp.Tables[0].Rows)
                                                valueList.ValueListItems.Add(rowOption[Common.GHelper.GetDBString(rows[0]["IDColumnName"])].ToString(), rowOption[Common.GHelper.GetDBString(rows[0]["ValueColumnName"])].ToString());
                                        }

                                        column.ValueList = valueLists[valueListKey];

                                        string defaultValue = Common.GHelper.GetDBString(rows[0]["DefaultColumnValue"]);
                                        // An empty default leaves the column's DefaultCellValue
                                        // unchanged.
                                        if (defaultValue != "")
                                            column.DefaultCellValue = defaultValue;
                                    }
                                }
                            }
                            #endregion
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        private void UGCodeTable_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When the update returns false, nothing is shown or accepted, so the edits stay
                // pending.
                if (WebServicesLayer.UpdateDs2DB(dsMain))
                {
                    Helper.MsgInformation("保存成功！");
                    
                    //更新缓存 
                        dsMain.AcceptChanges();
                        // After AcceptChanges clears the pending state, the cache is refreshed
                        // only if memoryDB already holds a table of this name; otherwise nothing
                        // is added.
                        if (frmMain.memoryDB.Tables.Contains(tableName))
                        {
                            frmMain.memoryDB.Tables.Remove(tableName);

                            // The table is copied so that renaming columns does not disturb the
                            // table bound to the grid.
                            DataTable dtTmp = dsMain.Tables[0].Copy();
                            if (isSTDCodeTable)
                            {
                                //如果是标准代码表，重定义相关列，使得与登陆画面中获取的代码定义一致
                                foreach (DataColumn dc in dtTmp.Columns)
                                {
                                    // Standard-table columns are reduced to generic names, so
                                    // ColorID becomes ID and ColorDefCN becomes DefCN, while Memo
                                    // keeps its name.
                                    if (dc.ColumnName.EndsWith("ID"))
                                        dc.ColumnName = "ID";                                    
                                    else if (dc.ColumnName.EndsWith("DefCN"))
                                        dc.ColumnName = "DefCN";
                                    else if (dc.ColumnName.EndsWith("DefEN"))
                                        dc.ColumnName = "DefEN";
                                    else if (dc.ColumnName.EndsWith("DefBIG"))
                                        dc.ColumnName = "DefBIG";
                                }
                            }

                            // The copy keeps tableName as its TableName, so it takes the place of
                            // the table removed above.
                            frmMain.memoryDB.Tables.Add(dtTmp);
                            // Listeners are told which cached table changed, by its database table
                            // name.
                            frmMain.omdb.RaiseMemoryDBChanged(dsMain.Tables[0].TableName);
                        }
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }


        private void UGCodeTable_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                // Outside loading, the first cell of a newly inserted row is filled from
                // WSLayer.NextCTID().
                if (!isLoading)
                    e.Row.Cells[0].Value = WSLayer.NextCTID();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }

        }



    }
}
