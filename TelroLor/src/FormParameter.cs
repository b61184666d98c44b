/*
 * Shows and edits a device's parameter set as an MDI child window. Axis parameters appear under
 * "Axis N" nodes in one tree and common parameters in another, and selecting a leaf fills a
 * six-column grid with that parameter's properties. Grid edits are checked, written into the
 * shared UniParameter model through SetProperty, and saved to the work data file at once. Device
 * jobs (upload, download, forced download, initialize) run on worker threads and reach the UI
 * through the Invoke helpers. MainForm.ProgressBarMarquee is both the progress display and the
 * busy flag that the add, erase, open, save, delete and device handlers check before starting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{

    /// <summary>
    /// Holds one UniParameter per form instance and keeps the two trees, the two grids and the work
    /// data file in step with its AxisParameters and CommonParameters lists. The setting type given
    /// at construction decides whether the Common tab survives Load.
    /// </summary>
    public class FormParameter : Form
    {
        /// <summary>
        /// Filled in Load from MdiParent. It stays null if the form is not an MDI child of
        /// MainForm, and then every handler that reads ProgressBarMarquee throws.
        /// </summary>
        protected MainForm MainForm;
        /// <summary>
        /// Created in the constructor and never replaced, so the trees, grids and worker threads
        /// all read and change the same lists through this one object.
        /// </summary>
        public UniParameter UniParameter { get; protected set; }
        /// <summary>
        /// Supplies the connection state and the axis limits. AxisCount caps how many axes can be
        /// added and bounds the loop in Load, while AxisMaxCount decides whether an index means an
        /// axis node or the common tree.
        /// </summary>
        protected UniCommunicator UniCommunicator;
        /// <summary>
        /// Used only in InitPropGrid, to turn the packed word of configuration property 0 into
        /// device, interface and motor strings.
        /// </summary>
        protected UniConfiguration UniConfiguration;
        /// <summary>
        /// AXIS makes Load remove the Common tab; any other value keeps the tab and loads common
        /// parameters into it.
        /// </summary>
        protected UniParameter.UniParameterSettingType UniParameterSettingType;
        /// <summary>
        /// Device makes Load rebuild the lists and upload them from the device on the UI thread;
        /// any other value shows what the model already holds.
        /// </summary>
        protected FormParameterLoadMetod.ParameterLoadType ParameterLoadType;

        // Resource image list.
        private ImageList _imageAxisNodeList = new ImageList();
        private ImageList _imageCommonNodeList = new ImageList();
        /// <summary>
        /// Cell text captured in the axis grid's CellBeginEdit and written back into the cell when
        /// its CellEndEdit rejects the new text.
        /// </summary>
        private string _oldEditAxisParamData;
        /// <summary>
        /// Same rollback text for the common grid, set in its CellBeginEdit and restored by its
        /// CellEndEdit.
        /// </summary>
        private string _oldEditCommonParamData;

        /// <summary>
        /// Codes compared with Property.dataType: 1 selects the int/long fields and 2 the double
        /// field; any other code falls to the default handling of each switch.
        /// </summary>
        private const int DataTypeInt = 1;
        private const int DataTypeDouble = 2;
        /// <summary>
        /// An int property whose dataBit equals 32 uses iNewValue and iOldValue; every other width
        /// uses lNewValue and lOldValue.
        /// </summary>
        private const int DataBit32 = 32;
        /// <summary>
        /// Each parameter number takes four address units, so the No column shows address + paramNo
        /// * 4; for example address 256 with paramNo 3 shows 268.
        /// </summary>
        private const int ParameterNoOffset = 4;
        /// <summary>
        /// A parameter block at address 0 has its property with paramNo 0 shown as decoded device
        /// information instead of a number.
        /// </summary>
        private const int ConfigurationAddress = 0;

        /// <summary>
        /// Values 0 to 5 index the cells of a grid row. InitPropGrid inserts its columns in this
        /// same order, so the enum and the column code must change together.
        /// </summary>
        private enum GridColumnIndexProperty : int
        {
            ParameterNo,
            Name,
            Data,
            Unit,
            Applied,
            Desc
        }

        /// <summary>
        /// Axis 0 and Common 1 are the tab page positions set in the designer. Load removes
        /// position 1 by this value, and the tab buttons select pages by these numbers.
        /// </summary>
        private enum TabPageIndexDivision : int
        {
            Axis,
            Common
        }

        /// <summary>
        /// Only stores the arguments and creates the model and the configuration helper; no tree or
        /// grid is filled until Load runs.
        /// </summary>
        public FormParameter(UniCommunicator uniCommunicator, UniParameter.UniParameterSettingType settingType, FormParameterLoadMetod.ParameterLoadType loadType)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;
            UniParameterSettingType = settingType;
            ParameterLoadType = loadType;
            // The model gets the same communicator and setting type, so its uploads and downloads
            // go through this form's connection.
            UniParameter = new UniParameter(uniCommunicator, settingType);
            UniConfiguration = new UniConfiguration();
        }

        /// <summary>
        /// Turns on a control's protected DoubleBuffered property through reflection, because it
        /// cannot be set from outside the control class. In a terminal server session the method
        /// returns at once and leaves the control as it is.
        /// </summary>
        private static void SetDoubleBuffered(Control control)
        {
            // Set the value of the double-buffering style bits to true. 

            if (SystemInformation.TerminalServerSession)
                return;

            // GetProperty with NonPublic | Instance finds the protected DoubleBuffered property
            // declared on Control. SetValue then applies it to whichever derived control is passed
            // in.
            System.Reflection.PropertyInfo aProp =
                  typeof(Control).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance);

            aProp.SetValue(control, true, null);
        }

        /// <summary>
        /// Called once from Load. The form itself already sets DoubleBuffered in
        /// InitializeComponent, so these calls cover the child controls that the trees and grids
        /// redraw in.
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            // Tab control
            SetDoubleBuffered(tabControlParameterDivision);

            // Tab page - Axis
            SetDoubleBuffered(splitContainerAxisParameterList);
            SetDoubleBuffered(toolStripAxisParam);
            SetDoubleBuffered(treeViewAxisParam);
            SetDoubleBuffered(gridAxisParamProps);

            // Tab page - Common
            SetDoubleBuffered(splitContainerCommonParameterList);
            SetDoubleBuffered(treeViewCommonParam);
            SetDoubleBuffered(gridCommonParamProps);
        }

        #region Delegate function
        /// <summary>
        /// Shared signature for the two cursor delegates. The delegate fields below stay null until
        /// Load assigns them, so no worker may call the Invoke helpers before Load has run.
        /// </summary>
        private delegate void DelegateUpdateUI();
        private DelegateUpdateUI delegateSetWaitCursor = null;
        private DelegateUpdateUI delegateSetDefaultCursor = null;

        /// <summary>
        /// Puts up the wait cursor from any thread. Off the UI thread, once the handle exists, it
        /// blocks in Invoke until the UI thread has run SetWaitCursor. Otherwise it calls
        /// SetWaitCursor directly and logs any exception at level 2 instead of passing it on.
        /// </summary>
        private void InvokeSetWaitCursor()
        {
            if (InvokeRequired && IsHandleCreated)
            {
                this.Invoke(delegateSetWaitCursor);
            }
            else
            {
                try
                {
                    SetWaitCursor();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.InvokeSetWaitCursor", ex.Message, 2);
                }
            }
        }

        private void SetWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Mirror of InvokeSetWaitCursor that restores the default cursor. Workers call it after
        /// their device call, and FormClosing calls it too.
        /// </summary>
        private void InvokeSetDefaultCursor()
        {
            if (InvokeRequired && IsHandleCreated)
            {
                this.Invoke(delegateSetDefaultCursor);
            }
            else
            {
                try
                {
                    SetDefaultCursor();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.InvokeSetDefaultCursor", ex.Message, 2);
                }
            }
        }

        private void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Delegate types that match the tree helpers, so each Invoke call can pass its arguments
        /// through. Like the cursor delegates, the fields stay null until Load.
        /// </summary>
        private delegate void DelegateUpdateTreeView(TreeView treeParameter);
        private DelegateUpdateTreeView delegateClearNodesFromTreeView = null;
        private delegate void DelegateAddNodeFromListToTreeView(bool isAxisParam);
        private DelegateAddNodeFromListToTreeView delegateAddNodesFromListToTreeView = null;
        private delegate void DelegateAddNodeToTreeView(int axisNo);
        private DelegateAddNodeToTreeView delegateAddNodeToTreeView = null;
        private delegate void DelegateSelectPropNodeInTreeView(TreeView treeParameter, int axisIdx, int propIdx);
        private DelegateSelectPropNodeInTreeView delegateSelectPropNodeInTreeView = null;

        /// <summary>
        /// Same marshalling rule as InvokeSetWaitCursor, keyed on the form's InvokeRequired: a tree on
        /// a tab not yet shown has no handle, and Mono then reports false for it on any thread.
        /// </summary>
        private void InvokeClearNodesFromTreeView(TreeView treeParameter)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                this.Invoke(delegateClearNodesFromTreeView, treeParameter);
            }
            else
            {
                try
                {
                    ClearNodesFromTreeView(treeParameter);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.InvokeClearAxisNodesFromTreeView", ex.Message, 2);
                }
            }
        }

        private void ClearNodesFromTreeView(TreeView treeParameter)
        {
            treeParameter.Nodes.Clear();
        }

        /// <summary>
        /// Adds nodes either for one axis or, when axisNo lies outside 0..AxisMaxCount-1, for the
        /// common list; Load and the workers pass -1 for the common list. For an axis, a parent
        /// "Axis N" node is built only when AxisParameters has an entry with that number. The node
        /// gets a child for each parameter that is enabled and has the model's current Type, and is
        /// inserted in numeric order.
        /// </summary>
        private void AddNodeToTreeView(int axisNo)
        {
            TreeView treeParameter = null;

            if (axisNo >= 0 && axisNo < UniCommunicator.AxisMaxCount)
            {
                treeParameter = treeViewAxisParam;
                // The text "Axis N" is the key used everywhere else: other methods parse N back
                // with Substring after the five-character "Axis " prefix.
                TreeNode treeNodeParent = new TreeNode("Axis " + axisNo);
                // Index 0 of the axis image list is the Motor image and index 1 the Setting image,
                // because Load adds them in that order.
                treeNodeParent.ImageIndex = 0;
                treeNodeParent.SelectedImageIndex = 0;

                if (UniParameter.AxisParameters != null && UniParameter.AxisParameters.Count > 0)
                {

                    foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
                    {
                        if (axisNo == axis.no)
                        {
                            // paramCount is the index of the child just added, since Nodes.Add
                            // appends and only added nodes are counted.
                            int paramCount = 0;

                            foreach (UniParameter.Parameter param in axis.parameters)
                            {
                                // Disabled parameters and parameters of another type get no node.
                                // The tree's child order can therefore differ from the parameter
                                // list, so lookups from a tree node match on title rather than
                                // position.
                                if (param.enable && param.type == UniParameter.Type)
                                {
                                    treeNodeParent.Nodes.Add(param.title);
                                    treeNodeParent.Nodes[paramCount].ImageIndex = 1;
                                    treeNodeParent.Nodes[paramCount].SelectedImageIndex = 1;
                                    treeNodeParent.Nodes[paramCount].ToolTipText = param.desc;
                                    paramCount++;
                                }
                            }

                            // Sort tree node by name increasing order.
                            int insertPos = 0;
                            // Finds the first existing axis node with a larger number. With nodes
                            // "Axis 0" and "Axis 2" and axisNo 1, Axis 0 sets insertPos to 1, then
                            // Axis 2 stops the loop at index 1, so the new node lands between
                            // them. With no larger number, the node goes after the last axis node.
                            int axisNoPos = 0;
                            foreach (TreeNode treeNodeItem in treeParameter.Nodes)
                            {
                                if (treeNodeItem.Text.Contains("Axis "))
                                {
                                    // Convert.ToInt32 throws if the text after the prefix is not a
                                    // number, so top-level node titles must keep the "Axis N"
                                    // form.
                                    axisNoPos = Convert.ToInt32(treeNodeItem.Text.Substring("Axis ".Length));                                  
                                    if (axisNo < axisNoPos)
                                    {
                                        insertPos = treeNodeItem.Index;
                                        break;
                                    }
                                    insertPos = treeNodeItem.Index + 1;
                                }
                            }

                            // Insert axis node in a list.
                            treeParameter.Nodes.Insert(insertPos, treeNodeParent);
                            treeParameter.ExpandAll();
                            // insertPos is passed as the index, so the first child of the node
                            // just inserted gets selected; that raises AfterSelect, which fills
                            // the grid.
                            InvokeSelectPropNodeInTreeView(insertPos, 0);
                            // Only the first axis entry with a matching number is used.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Common parameters go in as top-level nodes, all using image 0 from the common
                // image list.
                treeParameter = treeViewCommonParam;

                if (UniParameter.CommonParameters != null)
                {
                    int paramCount = 0;

                    foreach (UniParameter.Parameter param in UniParameter.CommonParameters)
                    {
                        if (param.enable && param.type == UniParameter.Type)
                        {
                            treeParameter.Nodes.Add(param.title);
                            treeParameter.Nodes[paramCount].ImageIndex = 0;
                            treeParameter.Nodes[paramCount].SelectedImageIndex = 0;
                            treeParameter.Nodes[paramCount].ToolTipText = param.desc;
                            paramCount++;
                        }
                    }

                    treeParameter.ExpandAll();
                    // -1 routes the selection to the common tree and picks its first node.
                    InvokeSelectPropNodeInTreeView(-1, 0);
                }
            }
        }

        /// <summary>
        /// Marshals AddNodesFromListToTreeView the same way as the cursor helpers, so a whole
        /// rebuild runs on the UI thread inside one Invoke.
        /// </summary>
        private void InvokeAddNodesFromListToTreeView(bool isAxisParam)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                this.Invoke(delegateAddNodesFromListToTreeView, isAxisParam);
            }
            else
            {
                try
                {
                    AddNodesFromListToTreeView(isAxisParam);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.InvokeAddAxisNodesFromListToTreeView", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// Does not clear the tree, so callers clear it first. With isAxisParam true it adds one
        /// node per entry in AxisParameters, each placed by number; otherwise it adds the common
        /// list once.
        /// </summary>
        private void AddNodesFromListToTreeView(bool isAxisParam)
        {
            // Add axis [no] node in a tree. 
            // if isAxisParam true axis parameter, else common parameter.
            if (isAxisParam)
            {
                // Each AddNodeToTreeView call also selects the first child of the node it
                // inserted, so after the loop the selection rests on the last axis added.
                foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
                {
                    AddNodeToTreeView(axis.no);
                }
            }
            else
            {
                AddNodeToTreeView(-1);
            }
        }

        /// <summary>
        /// Picks the tree from axisIdx alone: a value in 0..AxisMaxCount-1 means the axis tree,
        /// anything else the common tree. The selection itself then runs on the UI thread.
        /// </summary>
        private void InvokeSelectPropNodeInTreeView(int axisIdx, int propIdx)
        {
            TreeView treeParameter = null;

            if (axisIdx >= 0 && axisIdx < UniCommunicator.AxisMaxCount)
            {
                treeParameter = treeViewAxisParam;
            }
            else
            {
                treeParameter = treeViewCommonParam;
            }

            if (InvokeRequired && IsHandleCreated)
            {
                this.Invoke(delegateSelectPropNodeInTreeView, treeParameter, axisIdx, propIdx);
            }
            else
            {
                try
                {
                    SelectPropNodeInTreeView(treeParameter, axisIdx, propIdx);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.InvokeSelectPropNodeInTreeView", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// For the axis tree, axisIdx is a position among the top-level nodes, not an axis number,
        /// and propIdx 0 selects that node's first child. The checks only make sure the tree and
        /// the node at axisIdx have children, so callers pass a propIdx that is in range, here
        /// always 0.
        /// </summary>
        private void SelectPropNodeInTreeView(TreeView treeParameter, int axisIdx, int propIdx)
        {
            if (axisIdx >= 0 && axisIdx < UniCommunicator.AxisMaxCount)
            {
                if (treeParameter.Nodes.Count > 0 && treeParameter.Nodes[axisIdx].Nodes.Count > 0)
                {
                    treeParameter.SelectedNode = treeParameter.Nodes[axisIdx].Nodes[propIdx];
                }
            }
            else
            {
                // For the common tree, propIdx is a position among its top-level nodes.
                if (treeParameter.Nodes.Count > 0)
                {
                    treeParameter.SelectedNode = treeParameter.Nodes[propIdx];
                }
            }
        }
        #endregion

        #region Thread of paramter load for upload and download
        /// <summary>
        /// Each thread field keeps only the last job started through it; a new job overwrites the
        /// reference, and none of the shown code joins or stops these threads.
        /// </summary>
        private Thread _threadUploadParameter = null;

        /// <summary>
        /// Worker body for upload, started with a boxed bool: true for axis parameters, false for
        /// common. It raises the busy flag, reads from the device through the model, then clears,
        /// rebuilds and reselects the matching tree through the Invoke helpers. It lowers the flag
        /// last.
        /// </summary>
        private void UploadParameterFromDevice(object isAxisParameter)
        {
            // The unboxing cast needs a bool argument; every Thread.Start call for this method
            // passes true or false.
            bool isAxisParameter2 = (bool)isAxisParameter; // Type casting.

            MainForm.ProgressBarMarquee = true;

            InvokeSetWaitCursor();
            // Runs on this worker thread, so the UI stays responsive while the device is read; the
            // tree is rebuilt only after the call returns.
            UniParameter.UploadParameterFromDevice(isAxisParameter2);

            if (isAxisParameter2)
            {
                InvokeClearNodesFromTreeView(treeViewAxisParam);
                InvokeAddNodesFromListToTreeView(isAxisParameter2);
                InvokeSelectPropNodeInTreeView(0, 0);
            }
            else
            {
                InvokeClearNodesFromTreeView(treeViewCommonParam);
                InvokeAddNodesFromListToTreeView(isAxisParameter2);
                InvokeSelectPropNodeInTreeView(-1, 0);
            }

            InvokeSetDefaultCursor();

            // Lowering the flag lets the add, open, save and device handlers start another job
            // again.
            MainForm.ProgressBarMarquee = false;
        }

        private Thread _threadDownloadParameter = null;

        /// <summary>
        /// Worker body for the normal download of changed values; the boxed bool selects axis or
        /// common parameters as in the upload worker. On success it shows a message box from this
        /// worker thread; when the model reports failure, no message is shown here.
        /// </summary>
        private void DownloadParameterToDevice(object isAxisParameter)
        {
            bool isAxisParameter2 = (bool)isAxisParameter; // Type casting.

            MainForm.ProgressBarMarquee = true;

            InvokeSetWaitCursor();
            // Reached only after the user pressed OK in the change history dialog and at least one
            // change was counted.
            bool isSuccess = UniParameter.DownloadParameterToDevice(isAxisParameter2);
            InvokeSetDefaultCursor();

            MainForm.ProgressBarMarquee = false;

            if (isSuccess == true)
            {
                MessageBox.Show("Success to download to device!", "Download", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private Thread _threadForceDownloadParameter = null;

        /// <summary>
        /// Same sequence as DownloadParameterToDevice but calls the model's forced download. Its
        /// handlers start it after a Yes/No confirmation instead of the change history.
        /// </summary>
        private void ForceDownloadParameterToDevice(object isAxisParameter)
        {
            bool isAxisParameter2 = (bool)isAxisParameter; // Type casting.

            MainForm.ProgressBarMarquee = true;

            InvokeSetWaitCursor();
            bool isSuccess = UniParameter.ForceDownloadParameterToDevice(isAxisParameter2);
            InvokeSetDefaultCursor();

            MainForm.ProgressBarMarquee = false;

            if (isSuccess == true)
            {
                MessageBox.Show("Success to download to device!", "Force download", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private Thread _threadInitializeParameter = null;

        /// <summary>
        /// Worker body for initialize. Unlike the other workers, it rebuilds and reselects the tree
        /// before calling the model's InitializeParameterToDevice, so the tree shows the lists as
        /// they were before the device call.
        /// </summary>
        private void InitializeParameterToDevice(object isAxisParameter)
        {
            bool isAxisParameter2 = (bool)isAxisParameter; // Type casting.

            MainForm.ProgressBarMarquee = true;

            InvokeSetWaitCursor();

            if (isAxisParameter2)
            {
                InvokeClearNodesFromTreeView(treeViewAxisParam);
                InvokeAddNodesFromListToTreeView(isAxisParameter2);
                InvokeSelectPropNodeInTreeView(0, 0);
            }
            else
            {
                InvokeClearNodesFromTreeView(treeViewCommonParam);
                InvokeAddNodesFromListToTreeView(isAxisParameter2);
                InvokeSelectPropNodeInTreeView(-1, 0);
            }

            // The result only decides whether the success message is shown; the tree is not
            // rebuilt afterwards.
            bool isSuccess = UniParameter.InitializeParameterToDevice(isAxisParameter2);
            InvokeSetDefaultCursor();

            MainForm.ProgressBarMarquee = false;

            if (isSuccess == true)
            {
                MessageBox.Show("Success to initialize to device!", "Initialize", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private Thread _threadDownloadResetParameter = null;
        #endregion

        #region method of grid
        /// <summary>
        /// Removing the columns as well as the rows lets InitPropGrid rebuild the column set from
        /// nothing on each selection.
        /// </summary>
        private void ClearPropGrid(DataGridView gridParameter)
        {
            gridParameter.Rows.Clear();
            gridParameter.Columns.Clear();
        }

        /// <summary>
        /// Rebuilds the grid for one parameter: six columns in GridColumnIndexProperty order, then
        /// one row per property in list order, so a row index equals the property's position in
        /// props. Only the Data column is editable, and a row's Data cell becomes read-only when
        /// its property is marked readOnly.
        /// </summary>
        private void InitPropGrid(DataGridView gridParameter, int paramAddress, List<UniParameter.Property> props)
        {
            // Column - No.
            ClearPropGrid(gridParameter);
            // Each column gets a bold header font and a regular cell font. AllCells autosizing
            // fits widths to content, and sorting is turned off so the row order keeps matching
            // the property order.
            DataGridViewColumn column0 = new DataGridViewColumn();
            column0.Name = gridParameter.Name + "ColumnParameterNo";
            column0.HeaderText = "No";
            column0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column0.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column0.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            column0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column0.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column0.SortMode = DataGridViewColumnSortMode.NotSortable;
            column0.ReadOnly = true;
            column0.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(0, column0);

            // Column - Name.
            DataGridViewColumn column2 = new DataGridViewColumn();
            column2.Name = gridParameter.Name + "ColumnProp";
            column2.HeaderText = "Property";
            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column2.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column2.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            column2.ReadOnly = true;
            column2.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(1, column2);

            // Column - Data.
            DataGridViewColumn column3 = new DataGridViewColumn();
            column3.Name = gridParameter.Name + "ColumnData";
            column3.HeaderText = "Data";
            column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column3.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column3.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Data is the one column left editable; CellBeginEdit and CellEndEdit handle the edits
            // made in it.
            column3.ReadOnly = false;
            column3.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(2, column3);

            // Column - Magnitude.
            DataGridViewColumn column5 = new DataGridViewColumn();
            column5.Name = gridParameter.Name + "ColumnUnit";
            column5.HeaderText = "Unit";
            column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column5.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column5.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            column5.ReadOnly = true;
            column5.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(3, column5);

            // Column - Applied.
            DataGridViewColumn column6 = new DataGridViewColumn();
            column6.Name = gridParameter.Name + "ColumnApplied";
            column6.HeaderText = "When to apply";
            column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column6.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column6.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            column6.ReadOnly = true;
            column6.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(4, column6);

            // Column - Desc.
            DataGridViewColumn column7 = new DataGridViewColumn();
            column7.Name = gridParameter.Name + "ColumnDesc";
            column7.HeaderText = "Description";
            column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column7.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Bold);
            column7.DefaultCellStyle.Font = new Font("Arial", 9, FontStyle.Regular);
            // Description alone is aligned left; every other column centers its text.
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            column7.ReadOnly = true;
            column7.CellTemplate = new DataGridViewTextBoxCell();
            gridParameter.Columns.Insert(5, column7);

            // Insert row data in grid. - OPERATION DATA(eSMx) or CONFIGURATION DATA(PCx)
            int rowCnt = 0;
            // The decoded values are declared outside the loop, so the strings set while handling
            // property 0 are still there when its Data and Desc cells are filled below.
            int ramVer = 0;
            int hardwareType = 0;
            int canType = 0;
            int motorType = 0;
            string strDeviceType = "";
            string strInterface = "";
            string strMotorType = "";

            foreach (UniParameter.Property prop in props)
            {
                // Parameter No
                string[] rowData = new string[6];
                // For a configuration block at address 0, property 0 holds a packed word: bits
                // 31-16 go to ramVer, bits 15-8 to hardwareType and bits 7-0 to canType. For
                // example, iNewValue 0x00020103 gives ramVer 2, hardwareType 1 and canType 3.
                if (paramAddress == ConfigurationAddress
                    && prop.paramNo == 0)
                {
                    ramVer = (int)((prop.iNewValue & 0xFFFF0000) >> 16);
                    hardwareType = (int)((prop.iNewValue & 0x0000FF00) >> 8);
                    canType = (int)((prop.iNewValue & 0x000000FF));

                    // When the lookup returns false, the motor string becomes "Unknown device";
                    // the device and interface strings keep what they held after the call.
                    if (UniConfiguration.GetConfigurationInfo(ramVer, hardwareType, canType, ref strDeviceType, ref strInterface, ref strMotorType) == false)
                    {
                        strMotorType = "Unknown device";
                    }
                }

                // The No column is paramAddress plus paramNo times 4, computed the same way for
                // axis and common properties.
                if (prop.axisNo >= 0 && prop.axisNo < UniCommunicator.AxisMaxCount)
                {
                    rowData[(int)GridColumnIndexProperty.ParameterNo] = (paramAddress + prop.paramNo * ParameterNoOffset).ToString();
                }
                else
                {
                    rowData[(int)GridColumnIndexProperty.ParameterNo] = (paramAddress + prop.paramNo * ParameterNoOffset).ToString();
                }

                // Name
                rowData[(int)GridColumnIndexProperty.Name] = prop.name;

                // Data
                if (paramAddress == ConfigurationAddress
                   && prop.paramNo == 0)
                {
                    // The decoded motor string replaces the raw number for this one property.
                    rowData[(int)GridColumnIndexProperty.Data] = strMotorType;
                }
                else
                {
                    // A 32-bit int shows iNewValue, other int widths show lNewValue, and a double
                    // shows dNewValue; any other dataType leaves the Data cell empty.
                    switch (prop.dataType)
                    {
                        case DataTypeInt:
                            if (prop.dataBit == DataBit32)
                            {
                                rowData[(int)GridColumnIndexProperty.Data] = prop.iNewValue.ToString();
                            }
                            else
                            {
                                rowData[(int)GridColumnIndexProperty.Data] = prop.lNewValue.ToString();
                            }
                            break;
                        case DataTypeDouble:
                            rowData[(int)GridColumnIndexProperty.Data] = prop.dNewValue.ToString();
                            break;
                    }
                }

                // Unit
                if (prop.unit.Equals(UniParameter.UNIT_NONE) == false)
                {
                    // Properties whose unit equals UniParameter.UNIT_NONE keep an empty Unit cell.
                    rowData[(int)GridColumnIndexProperty.Unit] = prop.unit;
                }

                // Applied
                rowData[(int)GridColumnIndexProperty.Applied] = prop.applied;

                // Desc
                if (paramAddress == ConfigurationAddress
                   && prop.paramNo == 0)
                {
                    // Shown as device - motor(interface), built from the three decoded strings.
                    rowData[(int)GridColumnIndexProperty.Desc] = strDeviceType + " - " + strMotorType + "(" + strInterface + ")";
                }
                else
                {
                    rowData[(int)GridColumnIndexProperty.Desc] = prop.desc;
                }

                // Rows.Add takes the six strings in column order. rowCnt then addresses the row
                // just added, because the grid is cleared first and rows are only appended.
                gridParameter.Rows.Add(rowData);
                // The chained assignment gives the No, Name and Unit cells the same tooltip, the
                // property description.
                gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.ParameterNo].ToolTipText =
                    gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Name].ToolTipText =
                        gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Unit].ToolTipText = prop.desc;

                // Locks only this row's Data cell; the column itself stays editable for other
                // rows.
                if (prop.readOnly == true)
                {
                    gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Data].ReadOnly = true;
                }

                // If item is exist, change cell type to combobox cell.
                if (prop.items.Count > 0)
                {
                    // A property with a non-empty item list gets a combo box cell in place of the
                    // text cell, listing the items in order.
                    DataGridViewComboBoxCell dataGridViewComboBoxCell = new DataGridViewComboBoxCell();
                    dataGridViewComboBoxCell.FlatStyle = FlatStyle.Flat;

                    foreach (string item in prop.items)
                    {
                        dataGridViewComboBoxCell.Items.Add(item);
                    }

                    gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Data] = dataGridViewComboBoxCell;
                    // iNewValue is used as the position of the item shown, so it must lie in
                    // 0..items.Count-1; for items {Off, On} and iNewValue 1, the cell shows On.
                    gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Data].Value = (gridParameter.Rows[rowCnt].Cells[(int)GridColumnIndexProperty.Data] as DataGridViewComboBoxCell).Items[prop.iNewValue];
                }

                rowCnt++;
            }
        }

        /// <summary>
        /// Returns true when the edited text does not parse for the property's type, so callers
        /// treat true as a rejection. It finds the property by its position (the grid row) in the
        /// parameter whose title matches the selected tree node. Only properties whose unit is not
        /// UNIT_NONE are checked: an int property must pass int.TryParse and a double property
        /// double.TryParse, while other types pass.
        /// </summary>
        private bool IsInvalidDataWithParamList(bool isAxisParam, int propertyIndex, string data)
        {
            bool result = false;

            if (isAxisParam)
            {
                // Search axiz parameter.
                if (treeViewAxisParam.SelectedNode.Parent != null && treeViewAxisParam.SelectedNode.Parent.Text.Contains("Axis "))
                {
                    string unit = "";
                    int dataType = 0;

                    // The axis number comes from the parent node's text, for example "Axis 2"
                    // gives 2, and is matched against Axis.no rather than the list position.
                    int axisNo = Convert.ToInt32(treeViewAxisParam.SelectedNode.Parent.Text.Substring("Axis ".Length));

                    foreach (UniParameter.Axis axisParam in UniParameter.AxisParameters)
                    {
                        if (axisNo == axisParam.no)
                        {
                            int paramIndex = 0;

                            foreach (UniParameter.Parameter parameter in axisParam.parameters)
                            {
                                if (treeViewAxisParam.SelectedNode.Text.Equals(parameter.title))
                                {
                                    int propIndex = 0;
                                    foreach (UniParameter.Property prop in parameter.properties)
                                    {
                                        // propertyIndex is the grid row, which equals the
                                        // property's position because InitPropGrid adds rows in
                                        // property order.
                                        if (propertyIndex == propIndex)
                                        {
                                            unit = prop.unit;
                                            dataType = prop.dataType;
                                            break;
                                        }
                                        propIndex++;
                                    }
                                    break;
                                }

                                paramIndex++;
                            }
                            break;
                        }
                    }

                    // Validate input data
                    if (unit.Equals(UniParameter.UNIT_NONE) == false)
                    {
                        int dataInt = 0;
                        double dataDouble = 0;

                        switch (dataType)
                        {
                            case DataTypeInt:
                                if (int.TryParse(data, out dataInt) == false)
                                {
                                    result = true;
                                }
                                break;
                            case DataTypeDouble:
                                if (double.TryParse(data, out dataDouble) == false)
                                {
                                    result = true;
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // Search common parameter.
                if (treeViewCommonParam.SelectedNode != null)
                {
                    string unit = "";
                    int dataType = 0;
                    int paramIndex = 0;
                    foreach (UniParameter.Parameter parameter in UniParameter.CommonParameters)
                    {
                        if (treeViewCommonParam.SelectedNode.Text.Equals(parameter.title))
                        {
                            int propIndex = 0;
                            foreach (UniParameter.Property prop in parameter.properties)
                            {
                                if (propertyIndex == propIndex)
                                {
                                    unit = prop.unit;
                                    dataType = prop.dataType;
                                    break;
                                }
                                propIndex++;
                            }
                            break;
                        }
                        paramIndex++;
                    }

                    // Validate input data
                    if (unit.Equals(UniParameter.UNIT_NONE) == false)
                    {
                        int dataInt = 0;
                        double dataDouble = 0;

                        switch (dataType)
                        {
                            case DataTypeInt:
                                if (int.TryParse(data, out dataInt) == false)
                                {
                                    result = true;
                                }
                                break;
                            case DataTypeDouble:
                                if (double.TryParse(data, out dataDouble) == false)
                                {
                                    result = true;
                                }
                                break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses an edited cell into the field that matches the property's type and width, and
        /// returns false when the text is not such a number. Other property types pass unparsed.
        /// </summary>
        private static bool TryParsePropertyValue(UniParameter.Property prop, object cellValue, ref int value, ref long valueLong, ref double valueDouble)
        {
            // Convert.ToString turns a null cell value into an empty string, which fails each
            // TryParse below.
            string cellText = Convert.ToString(cellValue);
            switch (prop.dataType)
            {
                case DataTypeInt:
                    if (prop.dataBit == DataBit32)
                    {
                        return int.TryParse(cellText, out value);
                    }
                    // Every int width other than 32, for example 16 or 64, is parsed into
                    // valueLong.
                    return long.TryParse(cellText, out valueLong);
                case DataTypeDouble:
                    return double.TryParse(cellText, out valueDouble);
            }
            return true;
        }
        #endregion

        #region FormParameterChangedHistory
        /// <summary>
        /// Lists in the change history dialog every property of the model's current Type whose old
        /// and new values differ, and counts them in changeCnt before the dialog opens; the caller
        /// uses the count together with the dialog result. Each change adds an old row and a new
        /// row. Only the value slot that fits the type is filled; the other two get zeros.
        /// </summary>
        private DialogResult OpenChangeHistoryForm(bool isAxisParam, out int changeCnt)
        {
            // changeCnt is set first because it is an out parameter; it stays 0 when nothing
            // differs.
            changeCnt = 0;

            FormParameterChangeHistory form = new FormParameterChangeHistory();
            form.StartPosition = FormStartPosition.CenterParent;

            if (isAxisParam)
            {
                foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
                {
                    foreach (UniParameter.Parameter param in axis.parameters)
                    {
                        foreach (UniParameter.Property prop in param.properties)
                        {
                            switch (prop.dataType)
                            {
                                case DataTypeInt:
                                    if (prop.dataBit == DataBit32)
                                    {
                                        if (prop.iOldValue != prop.iNewValue && param.type == UniParameter.Type)
                                        {
                                            form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iOldValue, 0, 0);
                                            form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iNewValue, 0, 0);
                                            changeCnt++;
                                        }
                                    }
                                    else
                                    {
                                        if (prop.lOldValue != prop.lNewValue && param.type == UniParameter.Type)
                                        {
                                            form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, prop.lOldValue, 0);
                                            form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, prop.lNewValue, 0);
                                            changeCnt++;
                                        }
                                    }
                                    break;
                                case DataTypeDouble:
                                    // A double property is compared only when its dataBit is 32;
                                    // with any other width it is never listed or counted.
                                    if (prop.dataBit == DataBit32)
                                    {
                                        if (prop.dOldValue != prop.dNewValue && param.type == UniParameter.Type)
                                        {
                                            form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, 0, prop.dOldValue);
                                            form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, 0, prop.dNewValue);
                                            changeCnt++;
                                        }
                                    }
                                    break;
                                // Types other than int and double are compared on the int fields.
                                default:
                                    if (prop.iOldValue != prop.iNewValue && param.type == UniParameter.Type)
                                    {
                                        form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iOldValue, 0, 0);
                                        form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iNewValue, 0, 0);
                                        changeCnt++;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (UniParameter.Parameter param in UniParameter.CommonParameters)
                {
                    foreach (UniParameter.Property prop in param.properties)
                    {
                        switch (prop.dataType)
                        {
                            case DataTypeInt:
                                if (prop.dataBit == DataBit32)
                                {
                                    if (prop.iOldValue != prop.iNewValue && param.type == UniParameter.Type)
                                    {
                                        form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iOldValue, 0, 0);
                                        form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iNewValue, 0, 0);
                                        changeCnt++;
                                    }
                                }
                                else
                                {
                                    if (prop.lOldValue != prop.lNewValue && param.type == UniParameter.Type)
                                    {
                                        form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, prop.lOldValue, 0);
                                        form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, prop.lNewValue, 0);
                                        changeCnt++;
                                    }
                                }
                                break;
                            case DataTypeDouble:
                                if (prop.dataBit == DataBit32)
                                {
                                    if (prop.dOldValue != prop.dNewValue && param.type == UniParameter.Type)
                                    {
                                        form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, 0, prop.dOldValue);
                                        form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, 0, 0, prop.dNewValue);
                                        changeCnt++;
                                    }
                                }
                                break;
                            default:
                                if (prop.iOldValue != prop.iNewValue && param.type == UniParameter.Type)
                                {
                                    form.InsertOldParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iOldValue, 0, 0);
                                    form.InsertNewParam(prop.axisNo, param.title, prop.name, prop.dataType, prop.dataBit, prop.iNewValue, 0, 0);
                                    changeCnt++;
                                }
                                break;
                        }
                    }
                }
            }

            // Modal: the download handlers wait here until the user closes the dialog, and only
            // DialogResult.OK lets a download start.
            return form.ShowDialog();
        }
        #endregion
        
        #region EndEdit() method in grid thread
        /// <summary>
        /// Set by the two CurrentCellDirtyStateChanged handlers, which start one short thread for
        /// each dirty check box or combo box cell.
        /// </summary>
        private Thread _threadCommitEndEditToGrid = null;
        private delegate void DelegateCommitEditToGrid(DataGridView gridParameter);
        private DelegateCommitEditToGrid _delegateCommitEndEditToGrid = null;

        /// <summary>
        /// Runs on that short thread. The thread is not the grid's, so it blocks in Invoke until
        /// the UI thread has run EndEdit. The UI thread is still inside the dirty-state event when
        /// the thread starts, so EndEdit runs only after that event handler has returned.
        /// </summary>
        private void ThreadEndEditToGrid(object gridParameter)
        {
            DataGridView grid = null;
            grid = gridParameter as DataGridView;

            // Tests the grid's InvokeRequired rather than the form's; both the grid and the form
            // are created on the UI thread in InitializeComponent.
            if (grid.InvokeRequired && IsHandleCreated)
            {
                this.Invoke(_delegateCommitEndEditToGrid, grid);
            }
            else
            {
                try
                {
                    EndEditToGrid(grid);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormParameterList.ThreadEndEditToGrid", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// EndEdit commits the cell value, which raises CellEndEdit and so stores the new combo box
        /// choice in the model.
        /// </summary>
        private void EndEditToGrid(DataGridView gridParameter)
        {
            gridParameter.EndEdit();
        }
        #endregion

        /// <summary>
        /// Sets the form up in a fixed order. The delegates come first so later Invoke calls have
        /// targets. Then double buffering, the MainForm link, the Common tab (removed or loaded),
        /// the axis tree, and last the hidden tab strip. With the Device load type, both uploads
        /// run here on the UI thread.
        /// </summary>
        private void FormParameterList_Load(object sender, EventArgs e)
        {
            delegateSetWaitCursor = new DelegateUpdateUI(SetWaitCursor);
            delegateSetDefaultCursor = new DelegateUpdateUI(SetDefaultCursor);
            delegateClearNodesFromTreeView = new DelegateUpdateTreeView(ClearNodesFromTreeView);
            delegateAddNodesFromListToTreeView = new DelegateAddNodeFromListToTreeView(AddNodesFromListToTreeView);
            delegateAddNodeToTreeView = new DelegateAddNodeToTreeView(AddNodeToTreeView);
            delegateSelectPropNodeInTreeView = new DelegateSelectPropNodeInTreeView(SelectPropNodeInTreeView);
            _delegateCommitEndEditToGrid = new DelegateCommitEditToGrid(EndEditToGrid);

            SetDoubleBuffered2Controls();

            MainForm = MdiParent as MainForm;
            Cursor.Current = Cursors.WaitCursor;

            // With AXIS, the Common page at position 1 is removed, leaving only the Axis page.
            if (UniParameterSettingType == UniParameter.UniParameterSettingType.AXIS)
            {
                // Axis-only setting: remove the common tab page.
                tabControlParameterDivision.TabPages.RemoveAt((int)TabPageIndexDivision.Common);
            }
            else
            {
                // Image from resource.
                _imageCommonNodeList.Images.Add(Properties.Resources.Setting);
                treeViewCommonParam.ImageList = _imageCommonNodeList;

                // Common parameter load.
                if (UniParameter.CommonParameters.Count == 0)
                {
                    // An empty common list is filled with the model's defaults and written to the
                    // work data file before the tree is built from it.
                    UniParameter.AddCommonParameter();
                    UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
                }

                // Load a setting.
                if (ParameterLoadType == FormParameterLoadMetod.ParameterLoadType.Device)
                {
                    // false selects common parameters; this upload runs on the UI thread during
                    // Load, before the form is first shown.
                    UniParameter.UploadParameterFromDevice(false);
                }

                InvokeClearNodesFromTreeView(treeViewCommonParam);
                InvokeAddNodesFromListToTreeView(false);
                InvokeSelectPropNodeInTreeView(-1, 0);
            }

            // Image from resource.
            _imageAxisNodeList.Images.Add(Properties.Resources.Motor);
            _imageAxisNodeList.Images.Add(Properties.Resources.Setting);
            treeViewAxisParam.ImageList = _imageAxisNodeList;

            // Axis parameter load.
            if (ParameterLoadType == FormParameterLoadMetod.ParameterLoadType.Device)
            {                
                // The axis list is rebuilt as axes 0..AxisCount-1, each stored at the list
                // position equal to its number; with AxisCount 2 that is AddAxisParameter(0, 0)
                // and then AddAxisParameter(1, 1).
                UniParameter.ClearAxisParameters();
                for (int i = 0; i < UniCommunicator.AxisCount; i++)
                {
                    UniParameter.AddAxisParameter(i, i);
                }
                UniParameter.UploadParameterFromDevice(true);
            }

            // Called on the UI thread here, so each helper runs its target directly instead of
            // through Invoke.
            InvokeClearNodesFromTreeView(treeViewAxisParam);
            InvokeAddNodesFromListToTreeView(true);
            InvokeSelectPropNodeInTreeView(0, 0);

            Cursor.Current = Cursors.Default;

            // Hide a tabcontrol wheel.
            tabControlParameterDivision.Appearance = TabAppearance.FlatButtons;
            // FlatButtons with a fixed item size of 0 by 1 squeezes the tab headers out of sight;
            // bnTabAxis and bnTabCommon switch pages instead.
            tabControlParameterDivision.ItemSize = new Size(0, 1);
            tabControlParameterDivision.SizeMode = TabSizeMode.Fixed;

            // The Axis button starts highlighted because the Axis page is the one selected first.
            bnTabAxis.BackColor = Color.FromArgb(44, 186, 141);
            bnTabCommon.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Lowers the busy flag and restores the cursor when the form closes; worker threads that
        /// are still running are not stopped here.
        /// </summary>
        private void FormParameterList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MainForm.ProgressBarMarquee = false;
            InvokeSetDefaultCursor();
        }

        #region Parameter List Control - Tab Page - Axis
        /// <summary>
        /// Adds one axis at the first gap found while walking AxisParameters in list order. With
        /// numbers 0, 1 and 3, the loop reaches 3 with axisNo 2 and listIndex 2, so axis 2 is
        /// inserted at list position 2; with 0 and 1 it appends axis 2. The add is refused while a
        /// job runs or when the list already has AxisCount entries.
        /// </summary>
        private void toolStripAxisParamButtonAddAxis_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Add", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count >= UniCommunicator.AxisCount)
            {
                MessageBox.Show("The number of axis is already maximum...", "Not add axis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int axisNo = 0;
            int listIndex = 0;

            foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
            {
                // axis.no - 1 is one below the first number larger than the running value; for
                // numbers 1 and 2, the first check gives axis 0 at list position 0.
                if (axis.no > axisNo)
                {
                    axisNo = axis.no - 1;
                    break;
                }
                axisNo = axis.no + 1;
                listIndex++;
            }

            // The model entry is added before the tree node, because AddNodeToTreeView builds a
            // node only for a number found in AxisParameters; the work data file is saved after
            // both.
            UniParameter.AddAxisParameter(listIndex, axisNo);
            AddNodeToTreeView(axisNo);
            UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
        }

        /// <summary>
        /// Clears the tree before the model list, then saves the emptied list to the work data
        /// file.
        /// </summary>
        private void toolStripAxisParamButtonErase_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Erase", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            InvokeClearNodesFromTreeView(treeViewAxisParam);
            UniParameter.ClearAxisParameters();
            UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
        }

        /// <summary>
        /// Loads a user-chosen parameter file into the model, rebuilds the axis tree from it, and
        /// saves the model to the work data file, so the work file follows the opened file.
        /// </summary>
        private void toolStripAxisParamButtonOpen_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Title = "Open parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                // Removing the file name from the full path leaves the folder with its trailing
                // separator: C:\data\Parameters.xml gives C:\data\ and Parameters.xml, the same
                // folder-with-separator form the save handlers build.
                string dataFilePath = dialog.FileName.Replace(dialog.SafeFileName, "");
                string dataFileName = dialog.SafeFileName;

                UniParameter.UpdateParameterFromDataFile(dataFilePath, dataFileName);

                InvokeClearNodesFromTreeView(treeViewAxisParam);
                InvokeAddNodesFromListToTreeView(true);
                InvokeSelectPropNodeInTreeView(0, 0);

                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
                InvokeSetDefaultCursor();
            }
        }

        /// <summary>
        /// Writes the current model to a user-chosen file. The folder gets a trailing backslash so
        /// it has the same form as the path the open handlers pass.
        /// </summary>
        private void toolStripAxisParamButtonSave_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Save", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Title = "Save parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                string dataFilePath = Path.GetDirectoryName(dialog.FileName) + "\\";
                string dataFileName = Path.GetFileName(dialog.FileName);

                UniParameter.CreateParameterDataFile(dataFilePath, dataFileName);

                InvokeSetDefaultCursor();

                MessageBox.Show("Success to save a file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks run in order: connection, a non-empty axis list, then the busy flag. Only after
        /// all three pass is the upload worker started with true, for axis parameters.
        /// </summary>
        private void toolStripAxisParamButtonUpload_Click(object sender, System.EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count == 0)
            {
                MessageBox.Show("There is no axis infomation in the list. please add axis information to list.", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(UploadParameterFromDevice);
            _threadUploadParameter = new Thread(threadParameterStart);
            _threadUploadParameter.Start(true);
        }

        /// <summary>
        /// Shows the change history on the UI thread first. The download worker starts only for OK
        /// with at least one change; Cancel returns without a message.
        /// </summary>
        private void toolStripAxisParamButtonDownload_Click(object sender, EventArgs e)
        {
            int count = 0;
            DialogResult result = DialogResult.Cancel;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            result = OpenChangeHistoryForm(true, out count);

            if (DialogResult.OK == result)
            {
                if (count <= 0)
                {
                    MessageBox.Show("No change prameter data.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(DownloadParameterToDevice);
                _threadDownloadParameter = new Thread(threadParameterStart);
                _threadDownloadParameter.Start(true);
            }
        }

        /// <summary>
        /// Skips the change history and asks for a Yes/No confirmation instead; No returns, and Yes
        /// starts the forced download worker for axis parameters.
        /// </summary>
        private void toolStripAxisParamButtonForceDownload_Click(object sender, System.EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Device force download is about to begin.\nDo you want to start to download " +
                                "current setting to device forcibly?",
                                "Force download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(ForceDownloadParameterToDevice);
            _threadForceDownloadParameter = new Thread(threadParameterStart);
            _threadForceDownloadParameter.Start(true);
        }

        /// <summary>
        /// Needs a connection, at least one axis, no running job and then a Yes answer before the
        /// initialize worker starts with true.
        /// </summary>
        private void toolStripAxisParamButtonInitialize_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count == 0)
            {
                MessageBox.Show("There is no axis infomation in the list. please add axis information to list.", "Axis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Device initialization is about to begin. All parameters previously downloaded to the device will be initialized.\n" +
                                "Do you want to start to initialize device?", "Initialize", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(InitializeParameterToDevice);
            _threadInitializeParameter = new Thread(threadParameterStart);
            _threadInitializeParameter.Start(true);
        }
        #endregion

        #region Tree View Control - Axis
        /// <summary>
        /// Only a child of an "Axis N" node fills the grid: the axis number is parsed from the
        /// parent's text, the label shows it, and the parameter is found by title within that axis.
        /// Selecting a top-level node empties the grid instead.
        /// </summary>
        private void treeViewAxisParam_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null && e.Node.Parent.Text.Contains("Axis "))
            {
                int axisNo = Convert.ToInt32(e.Node.Parent.Text.Substring("Axis ".Length));
                foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
                {
                    if (axis.no == axisNo)
                    {
                        labelParaAxisNo.Text = "Axis " + axisNo;

                        foreach (UniParameter.Parameter param in axis.parameters)
                        {
                            if (param.title.Equals(e.Node.Text))
                            {
                                InitPropGrid(gridAxisParamProps, param.address, param.properties);
                                // Clearing CurrentCell leaves the rebuilt grid with no current
                                // cell, so no Data cell starts out selected.
                                gridAxisParamProps.CurrentCell = null;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            else
            {
                // If cliced a axis node, clear a property grid.
                ClearPropGrid(gridAxisParamProps);
            }
        }

        /// <summary>
        /// A right click selects the node under the pointer, or clears the selection when there is
        /// none, and opens the delete menu only for a top-level node.
        /// </summary>
        private void treeViewAxisParam_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = treeViewAxisParam.GetNodeAt(e.X, e.Y);

                treeViewAxisParam.SelectedNode = node;
                if (node != null && node.Parent == null)
                {
                    contextMenuStripAxisParam.Show(treeViewAxisParam, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Deletes the selected axis: its number is parsed from the "Axis N" text and removed from
        /// the model, then the node is removed from the tree and the work file is rewritten. A
        /// selected child node, or a running job, stops the delete.
        /// </summary>
        private void deleteToolStripAxisParamMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewAxisParam.SelectedNode.Parent == null && treeViewAxisParam.SelectedNode.Text.Contains("Axis "))
            {
                if (MainForm.ProgressBarMarquee == true)
                {
                    MessageBox.Show("The paramter is uploading or downloading...", "Click", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                int axisNo = Convert.ToInt32(treeViewAxisParam.SelectedNode.Text.Substring("Axis ".Length));
                UniParameter.RemoveAxisParameter(axisNo);
                treeViewAxisParam.SelectedNode.Remove();
                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
            }
        }
        #endregion

        #region DataGridView Contorl - ParameterProperty, Axis

        /// <summary>
        /// Clicks on the header row (index -1) are cancelled. Otherwise the cell's current text is
        /// kept so CellEndEdit can put it back when it rejects the new text.
        /// </summary>
        private void gridAxisParamProps_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                e.Cancel = true;
                return;
            }

            _oldEditAxisParamData = gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// Handles a finished edit in the axis grid in two checks and one write. First,
        /// IsInvalidDataWithParamList checks the text. Then the axis, parameter and property are
        /// found through the selected tree node and the row's Name cell, counting paramIndex and
        /// propIndex on the way. Last, the parsed value goes into the matching new-value field,
        /// SetProperty stores it, and the work data file is saved.
        /// </summary>
        private void gridAxisParamProps_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int axisNo = 0;
            int axisIndex = 0;
            int paramIndex = 0;
            int propIndex = 0;
            int selectedValue = 0;
            long selectedValueLong = 0;
            double selectedValueDouble = 0;

            if (e.RowIndex < 0)
            {
                return;
            }

            // The row index is passed as the property position; a rejected value restores the
            // saved text and leaves the model unchanged.
            if (IsInvalidDataWithParamList(true, e.RowIndex, gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
            {
                MessageBox.Show("The data is invalid.\nCheck if the input data is integer or floating number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldEditAxisParamData;
                return;
            }

            if (treeViewAxisParam.SelectedNode.Parent != null && treeViewAxisParam.SelectedNode.Parent.Text.Contains("Axis "))
            {
                axisNo = Convert.ToInt32(treeViewAxisParam.SelectedNode.Parent.Text.Substring("Axis ".Length));

                foreach (UniParameter.Axis axisParam in UniParameter.AxisParameters)
                {
                    if (axisParam.no == axisNo)
                    {
                        foreach (UniParameter.Parameter parameter in axisParam.parameters)
                        {
                            if (parameter.title.Equals(treeViewAxisParam.SelectedNode.Text))
                            {
                                // Edits to a disabled parameter are dropped without touching the
                                // model or the file.
                                if (parameter.enable == false)
                                {
                                    return;
                                }

                                foreach (UniParameter.Property prop in parameter.properties)
                                {
                                    // Properties are matched by the row's Name cell; propIndex
                                    // counts the properties passed before the match and becomes
                                    // the index given to SetProperty.
                                    if (gridAxisParamProps.Rows[e.RowIndex].Cells[(int)GridColumnIndexProperty.Name].Value.Equals(prop.name))
                                    {
                                        // Search index in combo box.
                                        if (prop.items.Count > 0)
                                        {
                                            DataGridViewComboBoxCell dataGridViewComboBoxCell = gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                                            if (dataGridViewComboBoxCell != null)
                                            {
                                                // A combo box stores the position of the chosen
                                                // item, the same position InitPropGrid read from
                                                // iNewValue to pick the item shown.
                                                selectedValue = dataGridViewComboBoxCell.Items.IndexOf(dataGridViewComboBoxCell.Value);
                                            }
                                        }
                                        else  // Normal datagridcell
                                        {
                                            // A property with no unit skips the check above, so
                                            // text that is not a number is refused here.
                                            if (TryParsePropertyValue(prop, gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, ref selectedValue, ref selectedValueLong, ref selectedValueDouble) == false)
                                            {
                                                MessageBox.Show("The data is invalid.\nCheck if the input data is integer or floating number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                gridAxisParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldEditAxisParamData;
                                                return;
                                            }
                                        }
                                        break;
                                    }
                                    propIndex++;
                                }
                                break;
                            }
                            paramIndex++;
                        }
                        // axisIndex is the axis's position in the list, which can differ from its
                        // number once axes have been removed or added out of order.
                        axisIndex = UniParameter.AxisParameters.IndexOf(axisParam);
                        break;
                    }
                }

                // If the match is the third property of the second parameter of the axis at list
                // position 0, this reads AxisParameters[0].parameters[1].properties[2] and later
                // calls SetProperty(0, 1, 2, ...).
                UniParameter.Property updateProp = UniParameter.AxisParameters[axisIndex].parameters[paramIndex].properties[propIndex];

                // Only the field that matches the type and width is changed, so the old values
                // stay as they were for the change history comparison.
                switch (updateProp.dataType)
                {
                    case DataTypeInt:
                        if (updateProp.dataBit == DataBit32)
                        {
                            updateProp.iNewValue = selectedValue;
                        }
                        else
                        {
                            updateProp.lNewValue = selectedValueLong;
                        }
                        break;
                    case DataTypeDouble:
                        updateProp.dNewValue = selectedValueDouble;
                        break;
                }

                // The model is updated before the work data file is rewritten, so the file holds
                // the new value.
                UniParameter.SetProperty(axisIndex, paramIndex, propIndex, updateProp);

                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
            }
        }

        // EndEdit 호출 스레드.
        private void gridAxisParamProps_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check box and combo box cells go dirty on a click or a choice, before the cell is
            // left. Starting ThreadEndEditToGrid commits that choice, so CellEndEdit runs without
            // waiting for the cell to lose focus.
            if ((gridAxisParamProps.CurrentCell is DataGridViewCheckBoxCell)
                || (gridAxisParamProps.CurrentCell is DataGridViewComboBoxCell))
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(threadStart);
                _threadCommitEndEditToGrid.Start(gridAxisParamProps);
            }
        }
        #endregion 

        #region Parameter List Control - Tab Page - Common
        /// <summary>
        /// Same steps as the axis Open handler, but rebuilds and selects the common tree.
        /// </summary>
        private void toolStripCommonParamButtonOpen_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Title = "Open parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                string dataFilePath = dialog.FileName.Replace(dialog.SafeFileName, "");
                string dataFileName = dialog.SafeFileName;

                UniParameter.UpdateParameterFromDataFile(dataFilePath, dataFileName);

                InvokeClearNodesFromTreeView(treeViewCommonParam);
                InvokeAddNodesFromListToTreeView(false);
                InvokeSelectPropNodeInTreeView(-1, 0);

                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
                InvokeSetDefaultCursor();
            }
        }

        /// <summary>
        /// Calls the same CreateParameterDataFile as the axis Save handler, with the folder built
        /// in the same way.
        /// </summary>
        private void toolStripCommonParamButtonSave_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Save", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Title = "Save parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                string dataFilePath = Path.GetDirectoryName(dialog.FileName) + "\\";
                string dataFileName = Path.GetFileName(dialog.FileName);

                UniParameter.CreateParameterDataFile(dataFilePath, dataFileName);
                InvokeSetDefaultCursor();

                MessageBox.Show("Success to save a file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Common upload requires a non-empty common list instead of an axis list, and starts the
        /// worker with false.
        /// </summary>
        private void toolStripCommonParamButtonUpload_Click(object sender, System.EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.CommonParameters.Count == 0)
            {
                MessageBox.Show("There is no common parameter in the list.", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(UploadParameterFromDevice);
            _threadUploadParameter = new Thread(threadParameterStart);
            _threadUploadParameter.Start(false);
        }

        /// <summary>
        /// Common version of the axis Download handler: the change history counts common
        /// properties, and the worker gets false.
        /// </summary>
        private void toolStripCommonParamButtonDownload_Click(object sender, EventArgs e)
        {
            int count = 0;
            DialogResult result = DialogResult.Cancel;
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            result = OpenChangeHistoryForm(false, out count);
            if (DialogResult.OK == result)
            {
                if (count <= 0)
                {
                    MessageBox.Show("No change prameter data.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(DownloadParameterToDevice);
                _threadDownloadParameter = new Thread(threadParameterStart);
                _threadDownloadParameter.Start(false);
            }
        }

        /// <summary>
        /// Common version of the axis forced download; the worker is started with false.
        /// </summary>
        private void toolStripCommonParamButtonForceDownload_Click(object sender, System.EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Device force download is about to begin.\nDo you want to start to download " +
                                "current setting to device forcibly?",
                                "Force download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(ForceDownloadParameterToDevice);
            _threadForceDownloadParameter = new Thread(threadParameterStart);
            _threadForceDownloadParameter.Start(false);
        }

        /// <summary>
        /// After the checks and a Yes answer, the worker starts with false, so it rebuilds the
        /// common tree before initializing.
        /// </summary>
        private void toolStripCommonParamButtonInitialize_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count == 0)
            {
                MessageBox.Show("There is no axis infomation in the list. please add axis information to list.", "Axis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Device initialization is about to begin. All parameters previously downloaded to the device will be initialized.\n" +
                                "Do you want to start to initialize device?", "Initialize", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(InitializeParameterToDevice);
            _threadInitializeParameter = new Thread(threadParameterStart);
            _threadInitializeParameter.Start(false);
        }
        #endregion

        #region Tree View Control - Common
        /// <summary>
        /// Common nodes are top-level, so the selected node is matched by title against
        /// CommonParameters, and the first match fills the common grid.
        /// </summary>
        private void treeViewCommonParam_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (UniParameter.CommonParameters != null && UniParameter.CommonParameters.Count > 0)
            {
                foreach (UniParameter.Parameter param in UniParameter.CommonParameters)
                {
                    if (param.title.Equals(e.Node.Text))
                    {
                        InitPropGrid(gridCommonParamProps, param.address, param.properties);
                        gridCommonParamProps.CurrentCell = null;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Attached in the designer; it has no body.
        /// </summary>
        private void treeViewCommonParam_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #endregion 

        #region DataGridView Contorl - ParameterProperty, Common

        /// <summary>
        /// Same rule as the axis grid: clicks on the header row are cancelled, and the current text
        /// is saved for rollback.
        /// </summary>
        private void gridCommonParamProps_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                e.Cancel = true;
                return;
            }

            _oldEditCommonParamData = gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// Common version of the axis CellEndEdit. The parameter is found by the selected node's
        /// title, with paramIndex counted along CommonParameters, and the property by the row's
        /// Name cell. The value is then stored through SetProperty with -1 as the axis index.
        /// </summary>
        private void gridCommonParamProps_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int paramIndex = 0;
            int propIndex = 0;
            int selectedValue = 0;
            long selectedValueLong = 0;
            double selectedValueDouble = 0;

            if (e.RowIndex < 0)
            {
                return;
            }

            if (IsInvalidDataWithParamList(false, e.RowIndex, gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
            {
                MessageBox.Show("The data is invalid.\nCheck if the input data is integer or floating number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldEditCommonParamData;
                return;
            }

            // Without a selected common node, nothing is stored.
            if (treeViewCommonParam.SelectedNode != null)
            {
                foreach (UniParameter.Parameter param in UniParameter.CommonParameters)
                {
                    if (param.title.Equals(treeViewCommonParam.SelectedNode.Text))
                    {
                        if (param.enable == false)
                        {
                            return;
                        }

                        foreach (UniParameter.Property prop in param.properties)
                        {
                            if (gridCommonParamProps.Rows[e.RowIndex].Cells[(int)GridColumnIndexProperty.Name].Value.Equals(prop.name))
                            {
                                // Search index in combo box.
                                if (prop.items.Count > 0)
                                {
                                    DataGridViewComboBoxCell dataGridViewComboBoxCell = gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                                    if (dataGridViewComboBoxCell != null)
                                    {
                                        selectedValue = dataGridViewComboBoxCell.Items.IndexOf(dataGridViewComboBoxCell.Value);
                                    }
                                }
                                else  // Normal datagridcell
                                {
                                    if (TryParsePropertyValue(prop, gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, ref selectedValue, ref selectedValueLong, ref selectedValueDouble) == false)
                                    {
                                        MessageBox.Show("The data is invalid.\nCheck if the input data is integer or floating number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        gridCommonParamProps.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldEditCommonParamData;
                                        return;
                                    }
                                }
                                break;
                            }
                            propIndex++;
                        }
                        break;
                    }
                    paramIndex++;
                }

                // If the match is the second property of the first common parameter, this reads
                // CommonParameters[0].properties[1] and calls SetProperty(-1, 0, 1, ...).
                UniParameter.Property updateProp = UniParameter.CommonParameters[paramIndex].properties[propIndex];

                switch (updateProp.dataType)
                {
                    case DataTypeInt:
                        if (updateProp.dataBit == DataBit32)
                        {
                            updateProp.iNewValue = selectedValue;
                        }
                        else
                        {
                            updateProp.lNewValue = selectedValueLong;
                        }
                        break;
                    case DataTypeDouble:
                        updateProp.dNewValue = selectedValueDouble;
                        break;
                }

                // The common path passes -1 as the axis index, the same value that selects the
                // common tree in the tree helpers.
                UniParameter.SetProperty(-1, paramIndex, propIndex, updateProp);

                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
            }
        }

        /// <summary>
        /// Same commit-through-a-thread step as the axis grid, for the common grid's check box and
        /// combo box cells.
        /// </summary>
        private void gridCommonParamProps_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if ((gridCommonParamProps.CurrentCell is DataGridViewCheckBoxCell)
                || (gridCommonParamProps.CurrentCell is DataGridViewComboBoxCell))
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(threadStart);
                _threadCommitEndEditToGrid.Start(gridCommonParamProps);
            }
        }

        /// <summary>
        /// Same add-axis steps as the axis tool strip Add button, placing the new axis at the first
        /// gap found in list order.
        /// </summary>
        private void bnParamAdd_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Add", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count >= UniCommunicator.AxisCount)
            {
                MessageBox.Show("The number of axis is already maximum...", "Not add axis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int axisNo = 0;
            int listIndex = 0;

            foreach (UniParameter.Axis axis in UniParameter.AxisParameters)
            {
                if (axis.no > axisNo)
                {
                    axisNo = axis.no - 1;
                    break;
                }
                axisNo = axis.no + 1;
                listIndex++;
            }

            UniParameter.AddAxisParameter(listIndex, axisNo);
            AddNodeToTreeView(axisNo);
            UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
        }

        /// <summary>
        /// Same as the tool strip Erase: the tree first, then the model, then the work file.
        /// </summary>
        private void bnParamErase_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Erase", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            InvokeClearNodesFromTreeView(treeViewAxisParam);
            UniParameter.ClearAxisParameters();
            UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
        }

        /// <summary>
        /// Button version of the axis tool strip Open handler, with the same path split and axis
        /// tree rebuild.
        /// </summary>
        private void bnParamOpen_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Title = "Open parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                string dataFilePath = dialog.FileName.Replace(dialog.SafeFileName, "");
                string dataFileName = dialog.SafeFileName;

                UniParameter.UpdateParameterFromDataFile(dataFilePath, dataFileName);

                InvokeClearNodesFromTreeView(treeViewAxisParam);
                InvokeAddNodesFromListToTreeView(true);
                InvokeSelectPropNodeInTreeView(0, 0);

                UniParameter.CreateParameterDataFile(UniParameter.WorkDataFilePath, UniParameter.WorkDataFileName);
                InvokeSetDefaultCursor();
            }
        }

        /// <summary>
        /// Button version of the axis tool strip Save handler.
        /// </summary>
        private void bnParamSave_Click(object sender, EventArgs e)
        {
            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Save", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Title = "Save parameter data file.";
            dialog.InitialDirectory = @"C:\";
            dialog.FileName = "Parameters";
            dialog.Filter = "OBNORA UNI Parameter Data File (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InvokeSetWaitCursor();

                string dataFilePath = Path.GetDirectoryName(dialog.FileName) + "\\";
                string dataFileName = Path.GetFileName(dialog.FileName);

                UniParameter.CreateParameterDataFile(dataFilePath, dataFileName);

                InvokeSetDefaultCursor();

                MessageBox.Show("Success to save a file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Button version of the axis tool strip Upload handler; the worker is started with true.
        /// </summary>
        private void bnParamUpload_Click(object sender, System.EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (UniParameter.AxisParameters.Count == 0)
            {
                MessageBox.Show("There is no axis infomation in the list. please add axis information to list.", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(UploadParameterFromDevice);
            _threadUploadParameter = new Thread(threadParameterStart);
            _threadUploadParameter.Start(true);
        }

        /// <summary>
        /// Button version of the axis tool strip Download handler, with the same change history
        /// step.
        /// </summary>
        private void bnParamDownload_Click(object sender, EventArgs e)
        {
            int count = 0;
            DialogResult result = DialogResult.Cancel;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            result = OpenChangeHistoryForm(true, out count);

            if (DialogResult.OK == result)
            {
                if (count <= 0)
                {
                    MessageBox.Show("No change prameter data.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(DownloadParameterToDevice);
                _threadDownloadParameter = new Thread(threadParameterStart);
                _threadDownloadParameter.Start(true);
            }
        }

        /// <summary>
        /// Button version of the axis tool strip forced download, with the same Yes/No
        /// confirmation.
        /// </summary>
        private void bnParamForceDownload_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MainForm.ProgressBarMarquee == true)
            {
                MessageBox.Show("The paramter is uploading or downloading...", "Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Device force download is about to begin.\nDo you want to start to download " +
                                "current setting to device forcibly?",
                                "Force download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            ParameterizedThreadStart threadParameterStart = new ParameterizedThreadStart(ForceDownloadParameterToDevice);
            _threadForceDownloadParameter = new Thread(threadParameterStart);
            _threadForceDownloadParameter.Start(true);
        }
        #endregion

        /// <summary>
        /// Selects the Axis page at position 0 and moves the highlight colour to the Axis button;
        /// Load has already hidden the tab strip itself.
        /// </summary>
        private void bnTabAxis_Click(object sender, EventArgs e)
        {
            tabControlParameterDivision.SelectedIndex = (int)TabPageIndexDivision.Axis;
            bnTabAxis.BackColor = Color.FromArgb(44, 186, 141);
            bnTabCommon.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Selects position 1 and moves the highlight colour to the Common button.
        /// </summary>
        private void bnTabCommon_Click(object sender, EventArgs e)
        {
            tabControlParameterDivision.SelectedIndex = (int)TabPageIndexDivision.Common;
            bnTabAxis.BackColor = SystemColors.Control;
            bnTabCommon.BackColor = Color.FromArgb(44, 186, 141);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's components container, which owns the context menu created with
        /// it, then lets the base class dispose the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer controls. The axis tree and grid and the common tree and grid are what the code
        /// above rebuilds. Each tool strip button and each bnParam button is wired in
        /// InitializeComponent to the Click handler of the same name.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerAxisParameterList;
        private System.Windows.Forms.ToolStrip toolStripAxisParam;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonAddAxis;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonUpload;
        private System.Windows.Forms.TreeView treeViewAxisParam;
        private System.Windows.Forms.DataGridView gridAxisParamProps;
        /// <summary>
        /// Opened by treeViewAxisParam_MouseClick for top-level nodes; its one item deletes the
        /// selected axis.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAxisParam;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripAxisParamMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonDownload;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonErase;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonInitialize;
        private System.Windows.Forms.ToolStripButton toolStripAxisParamButtonForceDownload;
        /// <summary>
        /// Load squeezes this control's header strip out of sight; the two bnTab buttons switch
        /// pages by setting SelectedIndex.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlParameterDivision;
        private System.Windows.Forms.TabPage tabPageAxisParam;
        private System.Windows.Forms.TabPage tabPageCommonParam;
        private System.Windows.Forms.SplitContainer splitContainerCommonParameterList;
        private System.Windows.Forms.TreeView treeViewCommonParam;
        private System.Windows.Forms.DataGridView gridCommonParamProps;
        private System.Windows.Forms.ToolStrip toolStripCommonParam;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonUpload;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonDownload;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonForceDownload;
        private System.Windows.Forms.ToolStripButton toolStripCommonParamButtonInitialize;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Shows "Axis N" for the axis whose parameter currently fills the grid.
        /// </summary>
        private Label labelParaAxisNo;
        private TableLayoutPanel tableLayoutPanel2;
        private Button bnParamOpen;
        private Button bnParamSave;
        private Button bnParamUpload;
        private Button bnParamDownload;
        private Button bnParamForceDownload;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel1;
        private Button bnTabCommon;
        private Button bnTabAxis;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParameter));
            this.splitContainerAxisParameterList = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.treeViewAxisParam = new System.Windows.Forms.TreeView();
            this.bnParamForceDownload = new System.Windows.Forms.Button();
            this.bnParamUpload = new System.Windows.Forms.Button();
            this.bnParamOpen = new System.Windows.Forms.Button();
            this.bnParamSave = new System.Windows.Forms.Button();
            this.bnParamDownload = new System.Windows.Forms.Button();
            this.toolStripAxisParam = new System.Windows.Forms.ToolStrip();
            this.toolStripAxisParamButtonAddAxis = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonErase = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonForceDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripAxisParamButtonInitialize = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridAxisParamProps = new System.Windows.Forms.DataGridView();
            this.labelParaAxisNo = new System.Windows.Forms.Label();
            this.contextMenuStripAxisParam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripAxisParamMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlParameterDivision = new System.Windows.Forms.TabControl();
            this.tabPageAxisParam = new System.Windows.Forms.TabPage();
            this.tabPageCommonParam = new System.Windows.Forms.TabPage();
            this.splitContainerCommonParameterList = new System.Windows.Forms.SplitContainer();
            this.treeViewCommonParam = new System.Windows.Forms.TreeView();
            this.toolStripCommonParam = new System.Windows.Forms.ToolStrip();
            this.toolStripCommonParamButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripCommonParamButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripCommonParamButtonUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStripCommonParamButtonDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripCommonParamButtonForceDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripCommonParamButtonInitialize = new System.Windows.Forms.ToolStripButton();
            this.gridCommonParamProps = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bnTabCommon = new System.Windows.Forms.Button();
            this.bnTabAxis = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAxisParameterList)).BeginInit();
            this.splitContainerAxisParameterList.Panel1.SuspendLayout();
            this.splitContainerAxisParameterList.Panel2.SuspendLayout();
            this.splitContainerAxisParameterList.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStripAxisParam.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAxisParamProps)).BeginInit();
            this.contextMenuStripAxisParam.SuspendLayout();
            this.tabControlParameterDivision.SuspendLayout();
            this.tabPageAxisParam.SuspendLayout();
            this.tabPageCommonParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCommonParameterList)).BeginInit();
            this.splitContainerCommonParameterList.Panel1.SuspendLayout();
            this.splitContainerCommonParameterList.Panel2.SuspendLayout();
            this.splitContainerCommonParameterList.SuspendLayout();
            this.toolStripCommonParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommonParamProps)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerAxisParameterList
            // 
            this.splitContainerAxisParameterList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerAxisParameterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAxisParameterList.Location = new System.Drawing.Point(3, 3);
            this.splitContainerAxisParameterList.Name = "splitContainerAxisParameterList";
            // 
            // splitContainerAxisParameterList.Panel1
            // 
            this.splitContainerAxisParameterList.Panel1.Controls.Add(this.tableLayoutPanel2);
            this.splitContainerAxisParameterList.Panel1.Controls.Add(this.toolStripAxisParam);
            // 
            // splitContainerAxisParameterList.Panel2
            // 
            this.splitContainerAxisParameterList.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerAxisParameterList.Size = new System.Drawing.Size(786, 397);
            this.splitContainerAxisParameterList.SplitterDistance = 195;
            this.splitContainerAxisParameterList.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.treeViewAxisParam, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.bnParamForceDownload, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.bnParamUpload, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.bnParamOpen, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bnParamSave, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.bnParamDownload, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.35947F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.928103F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.928103F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.928103F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.928103F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.928103F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(193, 370);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // treeViewAxisParam
            // 
            this.treeViewAxisParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewAxisParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAxisParam.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewAxisParam.Location = new System.Drawing.Point(3, 3);
            this.treeViewAxisParam.Name = "treeViewAxisParam";
            this.treeViewAxisParam.ShowNodeToolTips = true;
            this.treeViewAxisParam.Size = new System.Drawing.Size(187, 235);
            this.treeViewAxisParam.TabIndex = 1;
            this.treeViewAxisParam.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAxisParam_AfterSelect);
            this.treeViewAxisParam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewAxisParam_MouseClick);
            // 
            // bnParamForceDownload
            // 
            this.bnParamForceDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamForceDownload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParamForceDownload.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnParamForceDownload.Location = new System.Drawing.Point(0, 341);
            this.bnParamForceDownload.Margin = new System.Windows.Forms.Padding(0);
            this.bnParamForceDownload.Name = "bnParamForceDownload";
            this.bnParamForceDownload.Size = new System.Drawing.Size(193, 29);
            this.bnParamForceDownload.TabIndex = 8;
            this.bnParamForceDownload.Text = "Force Download";
            this.bnParamForceDownload.UseVisualStyleBackColor = true;
            this.bnParamForceDownload.Click += new System.EventHandler(this.bnParamForceDownload_Click);
            // 
            // bnParamUpload
            // 
            this.bnParamUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamUpload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParamUpload.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnParamUpload.Location = new System.Drawing.Point(0, 316);
            this.bnParamUpload.Margin = new System.Windows.Forms.Padding(0);
            this.bnParamUpload.Name = "bnParamUpload";
            this.bnParamUpload.Size = new System.Drawing.Size(193, 25);
            this.bnParamUpload.TabIndex = 6;
            this.bnParamUpload.Text = "Upload from Device";
            this.bnParamUpload.UseVisualStyleBackColor = true;
            this.bnParamUpload.Click += new System.EventHandler(this.bnParamUpload_Click);
            // 
            // bnParamOpen
            // 
            this.bnParamOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamOpen.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParamOpen.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnParamOpen.Location = new System.Drawing.Point(0, 241);
            this.bnParamOpen.Margin = new System.Windows.Forms.Padding(0);
            this.bnParamOpen.Name = "bnParamOpen";
            this.bnParamOpen.Size = new System.Drawing.Size(193, 25);
            this.bnParamOpen.TabIndex = 4;
            this.bnParamOpen.Text = "Open File...";
            this.bnParamOpen.UseVisualStyleBackColor = true;
            this.bnParamOpen.Click += new System.EventHandler(this.bnParamOpen_Click);
            // 
            // bnParamSave
            // 
            this.bnParamSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamSave.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParamSave.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnParamSave.Location = new System.Drawing.Point(0, 266);
            this.bnParamSave.Margin = new System.Windows.Forms.Padding(0);
            this.bnParamSave.Name = "bnParamSave";
            this.bnParamSave.Size = new System.Drawing.Size(193, 25);
            this.bnParamSave.TabIndex = 5;
            this.bnParamSave.Text = "Save File";
            this.bnParamSave.UseVisualStyleBackColor = true;
            this.bnParamSave.Click += new System.EventHandler(this.bnParamSave_Click);
            // 
            // bnParamDownload
            // 
            this.bnParamDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamDownload.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParamDownload.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnParamDownload.Location = new System.Drawing.Point(0, 291);
            this.bnParamDownload.Margin = new System.Windows.Forms.Padding(0);
            this.bnParamDownload.Name = "bnParamDownload";
            this.bnParamDownload.Size = new System.Drawing.Size(193, 25);
            this.bnParamDownload.TabIndex = 7;
            this.bnParamDownload.Text = "Download to Device";
            this.bnParamDownload.UseVisualStyleBackColor = true;
            this.bnParamDownload.Click += new System.EventHandler(this.bnParamDownload_Click);
            // 
            // toolStripAxisParam
            // 
            this.toolStripAxisParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAxisParamButtonAddAxis,
            this.toolStripAxisParamButtonErase,
            this.toolStripAxisParamButtonOpen,
            this.toolStripAxisParamButtonSave,
            this.toolStripAxisParamButtonUpload,
            this.toolStripAxisParamButtonDownload,
            this.toolStripAxisParamButtonForceDownload,
            this.toolStripAxisParamButtonInitialize});
            this.toolStripAxisParam.Location = new System.Drawing.Point(0, 0);
            this.toolStripAxisParam.Name = "toolStripAxisParam";
            this.toolStripAxisParam.Size = new System.Drawing.Size(193, 25);
            this.toolStripAxisParam.TabIndex = 0;
            this.toolStripAxisParam.Text = "toolStripProp";
            // 
            // toolStripAxisParamButtonAddAxis
            // 
            this.toolStripAxisParamButtonAddAxis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonAddAxis.Image = global::TelroLor.Properties.Resources.Add;
            this.toolStripAxisParamButtonAddAxis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonAddAxis.Name = "toolStripAxisParamButtonAddAxis";
            this.toolStripAxisParamButtonAddAxis.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonAddAxis.Text = "Add";
            this.toolStripAxisParamButtonAddAxis.ToolTipText = "Add axis parameter.";
            this.toolStripAxisParamButtonAddAxis.Click += new System.EventHandler(this.toolStripAxisParamButtonAddAxis_Click);
            // 
            // toolStripAxisParamButtonErase
            // 
            this.toolStripAxisParamButtonErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonErase.Image = global::TelroLor.Properties.Resources.Erase;
            this.toolStripAxisParamButtonErase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonErase.Name = "toolStripAxisParamButtonErase";
            this.toolStripAxisParamButtonErase.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonErase.Text = "Erase";
            this.toolStripAxisParamButtonErase.ToolTipText = "Erase all axis parameter.";
            this.toolStripAxisParamButtonErase.Click += new System.EventHandler(this.toolStripAxisParamButtonErase_Click);
            // 
            // toolStripAxisParamButtonOpen
            // 
            this.toolStripAxisParamButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonOpen.Image = global::TelroLor.Properties.Resources.Open;
            this.toolStripAxisParamButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonOpen.Name = "toolStripAxisParamButtonOpen";
            this.toolStripAxisParamButtonOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonOpen.Text = "Open";
            this.toolStripAxisParamButtonOpen.ToolTipText = "Open file...";
            this.toolStripAxisParamButtonOpen.Click += new System.EventHandler(this.toolStripAxisParamButtonOpen_Click);
            // 
            // toolStripAxisParamButtonSave
            // 
            this.toolStripAxisParamButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonSave.Image = global::TelroLor.Properties.Resources.Save;
            this.toolStripAxisParamButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonSave.Name = "toolStripAxisParamButtonSave";
            this.toolStripAxisParamButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonSave.Text = "Save";
            this.toolStripAxisParamButtonSave.ToolTipText = "Save file.";
            this.toolStripAxisParamButtonSave.Click += new System.EventHandler(this.toolStripAxisParamButtonSave_Click);
            // 
            // toolStripAxisParamButtonUpload
            // 
            this.toolStripAxisParamButtonUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonUpload.Image = global::TelroLor.Properties.Resources.Upload;
            this.toolStripAxisParamButtonUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonUpload.Name = "toolStripAxisParamButtonUpload";
            this.toolStripAxisParamButtonUpload.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonUpload.Text = "Upload";
            this.toolStripAxisParamButtonUpload.ToolTipText = "Upload axis parameter from device.";
            this.toolStripAxisParamButtonUpload.Click += new System.EventHandler(this.toolStripAxisParamButtonUpload_Click);
            // 
            // toolStripAxisParamButtonDownload
            // 
            this.toolStripAxisParamButtonDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonDownload.Image = global::TelroLor.Properties.Resources.Download;
            this.toolStripAxisParamButtonDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonDownload.Name = "toolStripAxisParamButtonDownload";
            this.toolStripAxisParamButtonDownload.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonDownload.Text = "Download";
            this.toolStripAxisParamButtonDownload.ToolTipText = "Download axis parameter to device.";
            this.toolStripAxisParamButtonDownload.Click += new System.EventHandler(this.toolStripAxisParamButtonDownload_Click);
            // 
            // toolStripAxisParamButtonForceDownload
            // 
            this.toolStripAxisParamButtonForceDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonForceDownload.Image = global::TelroLor.Properties.Resources.Download;
            this.toolStripAxisParamButtonForceDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonForceDownload.Name = "toolStripAxisParamButtonForceDownload";
            this.toolStripAxisParamButtonForceDownload.Size = new System.Drawing.Size(23, 22);
            this.toolStripAxisParamButtonForceDownload.Text = "Force download";
            this.toolStripAxisParamButtonForceDownload.ToolTipText = "Download axis parameter to device forcibly.";
            this.toolStripAxisParamButtonForceDownload.Click += new System.EventHandler(this.toolStripAxisParamButtonForceDownload_Click);
            // 
            // toolStripAxisParamButtonInitialize
            // 
            this.toolStripAxisParamButtonInitialize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAxisParamButtonInitialize.Image = global::TelroLor.Properties.Resources.Initialize;
            this.toolStripAxisParamButtonInitialize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAxisParamButtonInitialize.Name = "toolStripAxisParamButtonInitialize";
            this.toolStripAxisParamButtonInitialize.Size = new System.Drawing.Size(23, 20);
            this.toolStripAxisParamButtonInitialize.Text = "Initialize";
            this.toolStripAxisParamButtonInitialize.ToolTipText = "Initialize axis parameter to device.";
            this.toolStripAxisParamButtonInitialize.Click += new System.EventHandler(this.toolStripAxisParamButtonInitialize_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridAxisParamProps, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelParaAxisNo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(585, 395);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridAxisParamProps
            // 
            this.gridAxisParamProps.AllowUserToAddRows = false;
            this.gridAxisParamProps.AllowUserToDeleteRows = false;
            this.gridAxisParamProps.BackgroundColor = System.Drawing.Color.White;
            this.gridAxisParamProps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridAxisParamProps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAxisParamProps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAxisParamProps.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridAxisParamProps.Location = new System.Drawing.Point(3, 28);
            this.gridAxisParamProps.Name = "gridAxisParamProps";
            this.gridAxisParamProps.RowHeadersVisible = false;
            this.gridAxisParamProps.RowTemplate.Height = 23;
            this.gridAxisParamProps.Size = new System.Drawing.Size(579, 364);
            this.gridAxisParamProps.TabIndex = 0;
            this.gridAxisParamProps.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridAxisParamProps_CellBeginEdit);
            this.gridAxisParamProps.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAxisParamProps_CellEndEdit);
            this.gridAxisParamProps.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridAxisParamProps_CurrentCellDirtyStateChanged);
            // 
            // labelParaAxisNo
            // 
            this.labelParaAxisNo.AutoSize = true;
            this.labelParaAxisNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParaAxisNo.Location = new System.Drawing.Point(3, 0);
            this.labelParaAxisNo.Name = "labelParaAxisNo";
            this.labelParaAxisNo.Size = new System.Drawing.Size(579, 25);
            this.labelParaAxisNo.TabIndex = 1;
            this.labelParaAxisNo.Text = "    ";
            this.labelParaAxisNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStripAxisParam
            // 
            this.contextMenuStripAxisParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripAxisParamMenuItem});
            this.contextMenuStripAxisParam.Name = "contextMenuStripAxis";
            this.contextMenuStripAxisParam.Size = new System.Drawing.Size(109, 26);
            // 
            // deleteToolStripAxisParamMenuItem
            // 
            this.deleteToolStripAxisParamMenuItem.Name = "deleteToolStripAxisParamMenuItem";
            this.deleteToolStripAxisParamMenuItem.Size = new System.Drawing.Size(108, 22);
            this.deleteToolStripAxisParamMenuItem.Text = "Delete";
            this.deleteToolStripAxisParamMenuItem.Click += new System.EventHandler(this.deleteToolStripAxisParamMenuItem_Click);
            // 
            // tabControlParameterDivision
            // 
            this.tabControlParameterDivision.Controls.Add(this.tabPageAxisParam);
            this.tabControlParameterDivision.Controls.Add(this.tabPageCommonParam);
            this.tabControlParameterDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlParameterDivision.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlParameterDivision.Location = new System.Drawing.Point(0, 20);
            this.tabControlParameterDivision.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlParameterDivision.Name = "tabControlParameterDivision";
            this.tabControlParameterDivision.SelectedIndex = 0;
            this.tabControlParameterDivision.Size = new System.Drawing.Size(800, 430);
            this.tabControlParameterDivision.TabIndex = 1;
            // 
            // tabPageAxisParam
            // 
            this.tabPageAxisParam.Controls.Add(this.splitContainerAxisParameterList);
            this.tabPageAxisParam.Location = new System.Drawing.Point(4, 23);
            this.tabPageAxisParam.Name = "tabPageAxisParam";
            this.tabPageAxisParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAxisParam.Size = new System.Drawing.Size(792, 403);
            this.tabPageAxisParam.TabIndex = 0;
            this.tabPageAxisParam.Text = "Axis";
            this.tabPageAxisParam.UseVisualStyleBackColor = true;
            // 
            // tabPageCommonParam
            // 
            this.tabPageCommonParam.Controls.Add(this.splitContainerCommonParameterList);
            this.tabPageCommonParam.Location = new System.Drawing.Point(4, 23);
            this.tabPageCommonParam.Name = "tabPageCommonParam";
            this.tabPageCommonParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommonParam.Size = new System.Drawing.Size(792, 403);
            this.tabPageCommonParam.TabIndex = 1;
            this.tabPageCommonParam.Text = "Common";
            this.tabPageCommonParam.UseVisualStyleBackColor = true;
            // 
            // splitContainerCommonParameterList
            // 
            this.splitContainerCommonParameterList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerCommonParameterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCommonParameterList.Location = new System.Drawing.Point(3, 3);
            this.splitContainerCommonParameterList.Name = "splitContainerCommonParameterList";
            // 
            // splitContainerCommonParameterList.Panel1
            // 
            this.splitContainerCommonParameterList.Panel1.Controls.Add(this.treeViewCommonParam);
            this.splitContainerCommonParameterList.Panel1.Controls.Add(this.toolStripCommonParam);
            // 
            // splitContainerCommonParameterList.Panel2
            // 
            this.splitContainerCommonParameterList.Panel2.Controls.Add(this.gridCommonParamProps);
            this.splitContainerCommonParameterList.Size = new System.Drawing.Size(786, 397);
            this.splitContainerCommonParameterList.SplitterDistance = 195;
            this.splitContainerCommonParameterList.TabIndex = 1;
            // 
            // treeViewCommonParam
            // 
            this.treeViewCommonParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCommonParam.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewCommonParam.Location = new System.Drawing.Point(0, 25);
            this.treeViewCommonParam.Name = "treeViewCommonParam";
            this.treeViewCommonParam.ShowNodeToolTips = true;
            this.treeViewCommonParam.Size = new System.Drawing.Size(193, 370);
            this.treeViewCommonParam.TabIndex = 1;
            this.treeViewCommonParam.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCommonParam_AfterSelect);
            this.treeViewCommonParam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewCommonParam_MouseClick);
            // 
            // toolStripCommonParam
            // 
            this.toolStripCommonParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCommonParamButtonOpen,
            this.toolStripCommonParamButtonSave,
            this.toolStripCommonParamButtonUpload,
            this.toolStripCommonParamButtonDownload,
            this.toolStripCommonParamButtonForceDownload,
            this.toolStripCommonParamButtonInitialize});
            this.toolStripCommonParam.Location = new System.Drawing.Point(0, 0);
            this.toolStripCommonParam.Name = "toolStripCommonParam";
            this.toolStripCommonParam.Size = new System.Drawing.Size(193, 25);
            this.toolStripCommonParam.TabIndex = 2;
            this.toolStripCommonParam.Text = "toolStripProp";
            // 
            // toolStripCommonParamButtonOpen
            // 
            this.toolStripCommonParamButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonOpen.Image = global::TelroLor.Properties.Resources.Open;
            this.toolStripCommonParamButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonOpen.Name = "toolStripCommonParamButtonOpen";
            this.toolStripCommonParamButtonOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonOpen.Text = "Open";
            this.toolStripCommonParamButtonOpen.ToolTipText = "Open file...";
            this.toolStripCommonParamButtonOpen.Click += new System.EventHandler(this.toolStripCommonParamButtonOpen_Click);
            // 
            // toolStripCommonParamButtonSave
            // 
            this.toolStripCommonParamButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonSave.Image = global::TelroLor.Properties.Resources.Save;
            this.toolStripCommonParamButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonSave.Name = "toolStripCommonParamButtonSave";
            this.toolStripCommonParamButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonSave.Text = "Save";
            this.toolStripCommonParamButtonSave.ToolTipText = "Save file.";
            this.toolStripCommonParamButtonSave.Click += new System.EventHandler(this.toolStripCommonParamButtonSave_Click);
            // 
            // toolStripCommonParamButtonUpload
            // 
            this.toolStripCommonParamButtonUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonUpload.Image = global::TelroLor.Properties.Resources.Upload;
            this.toolStripCommonParamButtonUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonUpload.Name = "toolStripCommonParamButtonUpload";
            this.toolStripCommonParamButtonUpload.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonUpload.Text = "Upload";
            this.toolStripCommonParamButtonUpload.ToolTipText = "Upload common parameter from device.";
            this.toolStripCommonParamButtonUpload.Click += new System.EventHandler(this.toolStripCommonParamButtonUpload_Click);
            // 
            // toolStripCommonParamButtonDownload
            // 
            this.toolStripCommonParamButtonDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonDownload.Image = global::TelroLor.Properties.Resources.Download;
            this.toolStripCommonParamButtonDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonDownload.Name = "toolStripCommonParamButtonDownload";
            this.toolStripCommonParamButtonDownload.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonDownload.Text = "Download";
            this.toolStripCommonParamButtonDownload.ToolTipText = "Download common parameter to device.";
            this.toolStripCommonParamButtonDownload.Click += new System.EventHandler(this.toolStripCommonParamButtonDownload_Click);
            // 
            // toolStripCommonParamButtonForceDownload
            // 
            this.toolStripCommonParamButtonForceDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonForceDownload.Image = global::TelroLor.Properties.Resources.Download;
            this.toolStripCommonParamButtonForceDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonForceDownload.Name = "toolStripCommonParamButtonForceDownload";
            this.toolStripCommonParamButtonForceDownload.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonForceDownload.Text = "Force download";
            this.toolStripCommonParamButtonForceDownload.ToolTipText = "Download common parameter to device forcibly.";
            this.toolStripCommonParamButtonForceDownload.Click += new System.EventHandler(this.toolStripCommonParamButtonForceDownload_Click);
            // 
            // toolStripCommonParamButtonInitialize
            // 
            this.toolStripCommonParamButtonInitialize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCommonParamButtonInitialize.Image = global::TelroLor.Properties.Resources.Initialize;
            this.toolStripCommonParamButtonInitialize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommonParamButtonInitialize.Name = "toolStripCommonParamButtonInitialize";
            this.toolStripCommonParamButtonInitialize.Size = new System.Drawing.Size(23, 22);
            this.toolStripCommonParamButtonInitialize.Text = "Initialize";
            this.toolStripCommonParamButtonInitialize.ToolTipText = "Initialize common parameter to device.";
            this.toolStripCommonParamButtonInitialize.Click += new System.EventHandler(this.toolStripCommonParamButtonInitialize_Click);
            // 
            // gridCommonParamProps
            // 
            this.gridCommonParamProps.AllowUserToAddRows = false;
            this.gridCommonParamProps.AllowUserToDeleteRows = false;
            this.gridCommonParamProps.BackgroundColor = System.Drawing.Color.White;
            this.gridCommonParamProps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCommonParamProps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCommonParamProps.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridCommonParamProps.Location = new System.Drawing.Point(0, 0);
            this.gridCommonParamProps.Name = "gridCommonParamProps";
            this.gridCommonParamProps.RowHeadersVisible = false;
            this.gridCommonParamProps.RowTemplate.Height = 23;
            this.gridCommonParamProps.Size = new System.Drawing.Size(585, 395);
            this.gridCommonParamProps.TabIndex = 0;
            this.gridCommonParamProps.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridCommonParamProps_CellBeginEdit);
            this.gridCommonParamProps.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCommonParamProps_CellEndEdit);
            this.gridCommonParamProps.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridCommonParamProps_CurrentCellDirtyStateChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tabControlParameterDivision, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bnTabCommon);
            this.panel1.Controls.Add(this.bnTabAxis);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 20);
            this.panel1.TabIndex = 2;
            // 
            // bnTabCommon
            // 
            this.bnTabCommon.Dock = System.Windows.Forms.DockStyle.Left;
            this.bnTabCommon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabCommon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabCommon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabCommon.Location = new System.Drawing.Point(98, 0);
            this.bnTabCommon.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabCommon.Name = "bnTabCommon";
            this.bnTabCommon.Size = new System.Drawing.Size(98, 20);
            this.bnTabCommon.TabIndex = 1;
            this.bnTabCommon.Text = "COMMON";
            this.bnTabCommon.UseVisualStyleBackColor = true;
            this.bnTabCommon.Click += new System.EventHandler(this.bnTabCommon_Click);
            // 
            // bnTabAxis
            // 
            this.bnTabAxis.Dock = System.Windows.Forms.DockStyle.Left;
            this.bnTabAxis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabAxis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabAxis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabAxis.Location = new System.Drawing.Point(0, 0);
            this.bnTabAxis.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabAxis.Name = "bnTabAxis";
            this.bnTabAxis.Size = new System.Drawing.Size(98, 20);
            this.bnTabAxis.TabIndex = 0;
            this.bnTabAxis.Text = "AXIS";
            this.bnTabAxis.UseVisualStyleBackColor = true;
            this.bnTabAxis.Click += new System.EventHandler(this.bnTabAxis_Click);
            // 
            // FormParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParameter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parameter List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormParameterList_FormClosing);
            this.Load += new System.EventHandler(this.FormParameterList_Load);
            this.splitContainerAxisParameterList.Panel1.ResumeLayout(false);
            this.splitContainerAxisParameterList.Panel1.PerformLayout();
            this.splitContainerAxisParameterList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAxisParameterList)).EndInit();
            this.splitContainerAxisParameterList.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.toolStripAxisParam.ResumeLayout(false);
            this.toolStripAxisParam.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAxisParamProps)).EndInit();
            this.contextMenuStripAxisParam.ResumeLayout(false);
            this.tabControlParameterDivision.ResumeLayout(false);
            this.tabPageAxisParam.ResumeLayout(false);
            this.tabPageCommonParam.ResumeLayout(false);
            this.splitContainerCommonParameterList.Panel1.ResumeLayout(false);
            this.splitContainerCommonParameterList.Panel1.PerformLayout();
            this.splitContainerCommonParameterList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCommonParameterList)).EndInit();
            this.splitContainerCommonParameterList.ResumeLayout(false);
            this.toolStripCommonParam.ResumeLayout(false);
            this.toolStripCommonParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommonParamProps)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
