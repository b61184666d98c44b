/*
 * A WinForms screen that shows the alarm history stored in a servo drive, one grid per axis, and
 * can zero that history. The constructor rebuilds both grids with fixed columns and 15 blank rows,
 * asks the communicator once whether it is connected, and fills axis 0 (and axis 1 only when the
 * drive reports exactly two axes). RefreshAlarmHistoryGrid is the single path for both reading and
 * clearing. It reads a 1-based "latest slot" pointer, then reads or zeroes 15 code slots, writes
 * hex codes and text from SwitchCodeToText into the rows, highlights the latest row and updates
 * that axis's status label.
 */
using System;
using System.Windows.Forms;
using SelriVik;
using EMotionProjectWizard;
using System.Drawing;

namespace TelroLor
{
    #region FormAlarm

	public class FormAlarm : Form
	{
		/// <summary>
		/// Shared by every refresh; set once in the constructor and used by all four button
		/// handlers.
		/// </summary>
		protected UniCommunicator UniCommunicator;
		/// <summary>
		/// Filled only by the IsConnected call in the constructor; when false, every refresh,
		/// including a clear, does nothing.
		/// </summary>
		private bool isConnected;

		// GRID ColumnIndex property
		private enum GridColumnIndexProperty
		{
			/// <summary>
			/// Values are the column positions used for both Columns.Insert and cell lookups, so
			/// columns must be inserted in this order (0, 1, 2).
			/// </summary>
			AlarmIndexNo = 0,
			CodeHex,
			Desc
		}		
		/// <summary>
		/// Also the number of history slots read per axis, so rows 0 to 14 map to slots 1 to 15.
		/// </summary>
		private const int MaxRowIndex = 15;		// Alarm 표시 라인 수

		// Alarm Status Label
		Label[] labelLatestAlarm;

		// Alarm History Memory Address
		private const int AlarmHistoryAddress = 6000;
		/// <summary>
		/// Added once per axis number, so the axis 1 history block starts at 6000 + 3000 = 9000.
		/// </summary>
		private const int AxisParamOffset = 3000;

		/// <summary>
		/// The array is indexed by axis number in RefreshAlarmHistoryGrid, so it must exist before
		/// the first refresh; only axes 0 and 1 have a label.
		/// </summary>
		private void InitLabel()
		{
			labelLatestAlarm = new Label[] {
				this.lbLatestAlarmIndex0, this.lbLatestAlarmIndex1
			};
		}

        public FormAlarm(UniCommunicator uniCommunicator)
		{	
			InitializeComponent();

			// Labels and grids are prepared before the communicator is used, because the refresh
			// below writes into rows 0 to 14 and into labelLatestAlarm.
			InitLabel();
			// Replaces the columns the designer created with the three runtime columns described
			// by GridColumnIndexProperty.
			InitAlarmHistoryGrid(gridAlarmHistoryAxis1);
			InitAlarmHistoryGrid(gridAlarmHistoryAxis0);

			UniCommunicator = uniCommunicator;
			UniCommunicator.IsConnected(ref isConnected);

			RefreshAlarmHistoryGrid(gridAlarmHistoryAxis0, 0);

			// Any axis count other than 2 hides every axis 1 control, and its grid is never read.
			if (UniCommunicator.AxisCount == 2)
			{
				RefreshAlarmHistoryGrid(gridAlarmHistoryAxis1, 1);
			}
			else
			{
				this.label2.Visible = false;
				this.btnReadAlarm1.Visible = false;
				this.btnClearAlarm1.Visible = false;
				this.gridAlarmHistoryAxis1.Visible = false;
			}
		}

		#region  AlarmHistory Grid RepresentCollection

		private void ClearAlarmHistoryGrid(DataGridView gridAlarm)
		{
			// Columns are cleared too, so the designer-made columns do not remain beside the ones
			// inserted below.
			gridAlarm.Rows.Clear();
			gridAlarm.Columns.Clear();
		}

		// AlarmHistory 출력 그리드 초기화
		private void InitAlarmHistoryGrid(DataGridView gridAlarm)
		{
			ClearAlarmHistoryGrid(gridAlarm);

			// COLUMN Init			
			// Alarm NO
			DataGridViewColumn tempColumn = new DataGridViewColumn();
			tempColumn.Name = gridAlarm.Name + "ColumnAlarmHistoryNo";
			tempColumn.HeaderText = "INDEX";
			tempColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			tempColumn.HeaderCell.Style.Font = new Font("Arial", 9F, FontStyle.Bold);
			tempColumn.DefaultCellStyle.Font = new Font("Arial", 9F, FontStyle.Regular);
			tempColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// The AutoSizeMode set here is overwritten by the later assignment, so None is the
			// mode that takes effect and the fixed 80 pixel width holds.
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			tempColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			tempColumn.ReadOnly = true;
			tempColumn.CellTemplate = new DataGridViewTextBoxCell();
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			gridAlarm.Columns.Insert( (int)GridColumnIndexProperty.AlarmIndexNo, tempColumn );
			gridAlarm.Columns[(int)GridColumnIndexProperty.AlarmIndexNo].MinimumWidth =  80;
			gridAlarm.Columns[(int)GridColumnIndexProperty.AlarmIndexNo].Width =  80;

			// Alarm Hex Code
			tempColumn = new DataGridViewColumn();
			tempColumn.Name = gridAlarm.Name + "ColumnAlarmHistoryCodeHex";
			tempColumn.HeaderText = "CODE(Hex)";
			tempColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			tempColumn.HeaderCell.Style.Font = new Font("Arial", 9F, FontStyle.Bold);
			tempColumn.DefaultCellStyle.Font = new Font("Arial", 9F, FontStyle.Regular);
			tempColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			tempColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			tempColumn.ReadOnly = true;			
			tempColumn.CellTemplate = new DataGridViewTextBoxCell();
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			gridAlarm.Columns.Insert( (int)GridColumnIndexProperty.CodeHex, tempColumn );
			gridAlarm.Columns[(int)GridColumnIndexProperty.CodeHex].MinimumWidth =  80;
			gridAlarm.Columns[(int)GridColumnIndexProperty.CodeHex].Width =  80;
						
			// Alarm Description 			
			tempColumn = new DataGridViewColumn();
			tempColumn.Name = gridAlarm.Name + "ColumnAlarmHistoryDescription";
			tempColumn.HeaderText = "DESCRIPTION";
			tempColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			tempColumn.HeaderCell.Style.Font = new Font("Arial", 9F, FontStyle.Bold);
			tempColumn.DefaultCellStyle.Font = new Font("Arial", 9F, FontStyle.Regular);
			tempColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			tempColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			tempColumn.ReadOnly = true;			
			tempColumn.CellTemplate = new DataGridViewTextBoxCell();
			// Fill makes the description column take all width left after the two 80 pixel
			// columns.
			tempColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			gridAlarm.Columns.Insert( (int)GridColumnIndexProperty.Desc, tempColumn );
			
			// ROW Init
			for (int rowIdx = 0; rowIdx < MaxRowIndex; rowIdx++)
			{
				gridAlarm.Rows.Add();

				// Adds 4 pixels to the template height, giving 27 with the designer's
				// RowTemplate.Height of 23.
				gridAlarm.Rows[rowIdx].Height += 4;
				// INDEX shows 1 to 15, matching the drive's 1-based slot numbers and the number
				// shown in the status label.
				gridAlarm.Rows[rowIdx].Cells[(int)GridColumnIndexProperty.AlarmIndexNo].Value = 
					string.Format("{0}", (rowIdx+1));
				gridAlarm.Rows[rowIdx].Cells[(int)GridColumnIndexProperty.CodeHex].Value = "";
				gridAlarm.Rows[rowIdx].Cells[(int)GridColumnIndexProperty.Desc].Value = "";
			}
		}

		/// <summary>
		/// With reset false it reads; with reset true it writes 0 to the pointer and to all 15
		/// slots. Both modes then redraw the same rows.
		/// </summary>
		private void RefreshAlarmHistoryGrid(DataGridView gridAlarm, int axisNo, bool reset = false)
		{
			int returnValue = 0;
			int alarmHistoryCode = 0;
			int lastAlarmIndex = 0;
			int lastIndexArrayNum = 0;
			float retData = 0;
			bool isNoAlarm = true;

			if (isConnected)
			{
				// index number method : number = array num + 1
				returnValue = UniCommunicator.ReadParameter(AlarmHistoryAddress + AxisParamOffset * axisNo, (int)ServoParamIndex.Drive, (int)eUniParamType.INDEX_INT, ref lastAlarmIndex, ref retData);
				// A zero pointer stops here before any grid change, so rows, colours and label
				// keep their previous content, and a clear request also returns without writing
				// anything.
				if (lastAlarmIndex == 0)
				{
					return;
				}
				// Converts the 1-based pointer to a row index; for example, a pointer of 3 selects
				// row 2, whose INDEX cell reads "3".
				lastIndexArrayNum = lastAlarmIndex -1;

				// Reset request, lastAlarmIndex = 0 => set matrix 
				if (reset == true)
				{
					// The pointer is zeroed before the slots, at the same base address that was
					// just read.
					returnValue = UniCommunicator.WriteParameter(AlarmHistoryAddress + AxisParamOffset * axisNo, (int)ServoParamIndex.Drive, (int)eUniParamType.INDEX_INT, 0, 0);
				}

				for (int idx = 0; idx < MaxRowIndex; idx++)
				{
					// Reset so a clear, which never reads, leaves the code at 0 and each row shows
					// "0000".
					alarmHistoryCode = 0;

					if (reset == true)
					{
						// Slots start one step past the pointer, 4 addresses apart; for example,
						// axis 1, row 14 writes address 6000 + 3000 + 15 * 4 = 9060.
						returnValue = UniCommunicator.WriteParameter(AlarmHistoryAddress + AxisParamOffset * axisNo + ((idx + 1) * 4), (int)ServoParamIndex.Drive, (int)eUniParamType.INDEX_INT, 0, 0);
					}
					else
					{
						returnValue = UniCommunicator.ReadParameter(AlarmHistoryAddress + AxisParamOffset * axisNo + ((idx + 1) * 4), (int)ServoParamIndex.Drive, (int)eUniParamType.INDEX_INT, ref alarmHistoryCode, ref retData);
					}

					// Stays true through a clear, because nothing is read, which sends the final
					// check into its no-alarm branch.
					if (alarmHistoryCode != 0)
					{
						isNoAlarm = false;
					}

					// sigle latest alarm row indicate to green
					if (idx == lastIndexArrayNum)
					{
						gridAlarm.Rows[lastIndexArrayNum].DefaultCellStyle.BackColor = Color.FromArgb(180, 230, 200);
					}
					else
					{
						gridAlarm.Rows[idx].DefaultCellStyle.BackColor = Color.White;
					}

					// Zero is treated as success from the communicator. On a nonzero return only
					// the code cell is blanked, and the description from an earlier refresh stays
					// in place.
					if (returnValue == 0)
					{
						string codeText = SwitchCodeToText(alarmHistoryCode);

						// Code Hex
						if (alarmHistoryCode != 0)
						{
							// Hex is written without padding, so 418 appears as "1A2", while an
							// empty slot appears as the fixed text "0000".
							gridAlarm.Rows[idx].Cells[(int)GridColumnIndexProperty.CodeHex].Value = string.Format("{0:X}", alarmHistoryCode);
							gridAlarm.Rows[idx].Cells[(int)GridColumnIndexProperty.Desc].Value = codeText;
						}
						else
						{
							gridAlarm.Rows[idx].Cells[(int)GridColumnIndexProperty.CodeHex].Value = "0000";
							gridAlarm.Rows[idx].Cells[(int)GridColumnIndexProperty.Desc].Value = codeText;
						}
					}
					else
					{
						gridAlarm.Rows[idx].Cells[(int)GridColumnIndexProperty.CodeHex].Value = "";
					}
				}

				// No alarm condition
				if(lastAlarmIndex == 0 || isNoAlarm == true)
				{
					labelLatestAlarm[axisNo].Text = "";
					gridAlarm.Rows[lastIndexArrayNum].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					// The label shows the 1-based pointer, matching the INDEX column of the green
					// row.
					labelLatestAlarm[axisNo].Text = "Latest Alarm : " + lastAlarmIndex.ToString();
				}
			}
		}
		#endregion

		// Alarm Code 변환 함수
		private string SwitchCodeToText(int alarmCode)
		{
			string desCrip = string.Empty;

			// Most descriptions cover a plain code and its resettable twin with the same text. Any
			// code not listed, including 0 unless it equals one of these constants, gives an empty
			// string. Each case constant must have a distinct value or the switch will not
			// compile.
			switch (alarmCode)
			{
                case (int)SelriVik.UniAlarmCode.EtherCATCommError:
                    desCrip = "EtherCAT Communication Error";
                    break;

                case (int)SelriVik.UniAlarmCode.DriverOcElec:
				case (int)SelriVik.UniAlarmCode.ResettableDriverOcElec:
					desCrip = "Driver Overcurrent";
					break;
				case (int)SelriVik.UniAlarmCode.OcMotorElec:
				case (int)SelriVik.UniAlarmCode.ResettableOcMotorElec:
					desCrip = "Motor Overcurrent";
					break;
				case (int)SelriVik.UniAlarmCode.DriverOtHeat:
				case (int)SelriVik.UniAlarmCode.ResettableOtHeat:
					desCrip = "Driver Over Temperature (70°C)";					
					break;
				case (int)SelriVik.UniAlarmCode.DriverUtHeat:
				case (int)SelriVik.UniAlarmCode.ResettableUtHeat:
					desCrip = "Driver Under Temperature (-40°C)";
					break;
				case (int)SelriVik.UniAlarmCode.ControllerOtHeat:
				case (int)SelriVik.UniAlarmCode.ResettableCtrOtHeat:
					desCrip = "DSP Over Temperature (105°C)";
					break;
				case (int)SelriVik.UniAlarmCode.ControllerUtHeat:
				case (int)SelriVik.UniAlarmCode.ResettableCtrUtHeat:
					desCrip = "DSP Under Temperature (-40°C)";
					break;
				case (int)SelriVik.UniAlarmCode.DriverOvElec:
				case (int)SelriVik.UniAlarmCode.ResettableOvElec:
					desCrip = "DC Link Over Voltage";
					break;
				case (int)SelriVik.UniAlarmCode.DriverUvElec:
				case (int)SelriVik.UniAlarmCode.ResettableUvElec:
					desCrip = "DC Link Under Voltage";
					break;
				case (int)SelriVik.UniAlarmCode.Overload:
				case (int)SelriVik.UniAlarmCode.ResettableOverload:
					desCrip = "Overload";
					break;
				case (int)SelriVik.UniAlarmCode.OverSpeed:
				case (int)SelriVik.UniAlarmCode.ResettableOverSpeed:
					desCrip = "Motor Over Speed (3000RPM)";
					break;
				case (int)SelriVik.UniAlarmCode.IndMismatch:
				case (int)SelriVik.UniAlarmCode.ResettableIndMismatch:
					desCrip = "Motor Inductance/Resistance Mismatch";
					break;
				case (int)SelriVik.UniAlarmCode.OverSpeedCommand:
				case (int)SelriVik.UniAlarmCode.ResettableOverSpeedCommand:
					desCrip = "Motor Command Speed Over Limit (3000RPM)";
					break;
				case (int)SelriVik.UniAlarmCode.MotorNotConnected:
				case (int)SelriVik.UniAlarmCode.ResettableMotorNotConnected:
					desCrip = "Motor is not Connected";
					break;


				case (int)SelriVik.UniAlarmCode.OverPosDeviceLimit:
				case (int)SelriVik.UniAlarmCode.ResettableOverPosDeviceLimit:
					desCrip = "Positive Limit Detected";
					break;
				case (int)SelriVik.UniAlarmCode.OverNegDeviceLimit:
				case (int)SelriVik.UniAlarmCode.ResettableOverNegDeviceLimit:
					desCrip = "Negative Limit Detected";
					break;
				case (int)SelriVik.UniAlarmCode.OverPosSoftwareLimit:
				case (int)SelriVik.UniAlarmCode.ResettableOverPosSoftwareLimit:
					desCrip = "Positive SW Limit";
					break;
				case (int)SelriVik.UniAlarmCode.OverNegSoftwareLimit:
				case (int)SelriVik.UniAlarmCode.ResettableOverNegSoftwareLimit:
					desCrip = "Negative SW Limit";
					break;
				case (int)SelriVik.UniAlarmCode.FollowingErr:
				case (int)SelriVik.UniAlarmCode.ResettableFollowingErr:
					desCrip = "Following Error";
					break;
				case (int)SelriVik.UniAlarmCode.InPositionTimeout:
				case (int)SelriVik.UniAlarmCode.ResettableInPositionTimeout:
					desCrip = "In-Position Timeout";
					break;

				case (int)SelriVik.UniAlarmCode.CmdErr:
				case (int)SelriVik.UniAlarmCode.ResettableCmdErr:
					desCrip = "Command Error";
					break;
				case (int)SelriVik.UniAlarmCode.SafetyFunctionErr:
				case (int)SelriVik.UniAlarmCode.ResettableSafetyFunctionErr:
					desCrip = "Safety Error";
					break;

				// All six channel codes, plain and resettable, share one description.
				case (int)SelriVik.UniAlarmCode.Ch1Iso:
				case (int)SelriVik.UniAlarmCode.Ch2Iso:
				case (int)SelriVik.UniAlarmCode.Ch3Iso:
				case (int)SelriVik.UniAlarmCode.ResettableCh1Iso:
				case (int)SelriVik.UniAlarmCode.ResettableCh2Iso:
				case (int)SelriVik.UniAlarmCode.ResettableCh3Iso:
					desCrip = "Safe Torque Off";
					break;

				case (int)SelriVik.UniAlarmCode.AbsoluteEncoderErr:
				case (int)SelriVik.UniAlarmCode.ResettableAbsoluteEncoderErr:
					desCrip = "Absolute Encoder Error";
					break;
				case (int)SelriVik.UniAlarmCode.AbsoluteEncoderCommErr:
				case (int)SelriVik.UniAlarmCode.ResettableAbsoluteEncoderCommErr:
					desCrip = "Absolute Encoder Communication Error";
					break;

				case (int)SelriVik.UniAlarmCode.EEPROM_SAVE_ERR:
				case (int)SelriVik.UniAlarmCode.EEPROM_SAVE_ERR_RESETTABLE:
					desCrip = "EEPROM Save Error";
					break;
					
				case (int)SelriVik.UniAlarmCode.UNKNOWN_ERROR:		// Other error
				case (int)SelriVik.UniAlarmCode.UNKNOWN_ERROR_RESETTABLE:
					desCrip = "Other Error";
					break;

				default:
					desCrip = "";
					break;				
			}

			return desCrip;
		}

		#region Button Click Method

		/// <summary>
		/// Read buttons refresh without reset; the Clear buttons below pass true, which zeroes the
		/// drive's history for that axis before redrawing.
		/// </summary>
		private void btnReadAlarm0_Click(object sender, EventArgs e)
		{
			RefreshAlarmHistoryGrid(gridAlarmHistoryAxis0, 0);
		}

		private void btnReadAlarm1_Click(object sender, EventArgs e)
		{
			RefreshAlarmHistoryGrid(gridAlarmHistoryAxis1, 1);
		}

		private void btnClearAlarm0_Click(object sender, EventArgs e)
		{
			RefreshAlarmHistoryGrid(gridAlarmHistoryAxis0, 0, true);
		}

		private void btnClearAlarm1_Click(object sender, EventArgs e)
		{
			RefreshAlarmHistoryGrid(gridAlarmHistoryAxis1, 1, true);
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only the components container is disposed here; the base Form disposes the child
		/// controls.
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
		/// Builds a three-row layout. An 81 pixel header row holds the axis titles, a 21 pixel row
		/// holds the label and Read and Clear buttons for each axis, and the last row fills with
		/// the two grids side by side. It also wires the four Click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gridAlarmHistoryAxis0 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.gridAlarmHistoryAxis1 = new System.Windows.Forms.DataGridView();
			this.ColumnAlarmHistoryNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAlarmHistoryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAlarmHistoryDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnReadAlarm0 = new System.Windows.Forms.Button();
			this.lbLatestAlarmIndex0 = new System.Windows.Forms.Label();
			this.btnClearAlarm0 = new System.Windows.Forms.Button();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lbLatestAlarmIndex1 = new System.Windows.Forms.Label();
			this.btnReadAlarm1 = new System.Windows.Forms.Button();
			this.btnClearAlarm1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.gridAlarmHistoryAxis0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridAlarmHistoryAxis1)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridAlarmHistoryAxis0
			// 
			this.gridAlarmHistoryAxis0.AllowUserToAddRows = false;
			this.gridAlarmHistoryAxis0.AllowUserToDeleteRows = false;
			this.gridAlarmHistoryAxis0.BackgroundColor = System.Drawing.Color.White;
			this.gridAlarmHistoryAxis0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAlarmHistoryAxis0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn3});
			this.gridAlarmHistoryAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAlarmHistoryAxis0.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.gridAlarmHistoryAxis0.Location = new System.Drawing.Point(4, 108);
			this.gridAlarmHistoryAxis0.Name = "gridAlarmHistoryAxis0";
			this.gridAlarmHistoryAxis0.ReadOnly = true;
			this.gridAlarmHistoryAxis0.RowHeadersVisible = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.gridAlarmHistoryAxis0.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gridAlarmHistoryAxis0.RowTemplate.Height = 23;
			this.gridAlarmHistoryAxis0.Size = new System.Drawing.Size(481, 561);
			this.gridAlarmHistoryAxis0.TabIndex = 2;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "NO";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 264;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "CODE";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 263;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "DESCRIPTION";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 264;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(4, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(481, 81);
			this.label1.TabIndex = 3;
			this.label1.Text = "Axis 0";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(492, 1);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(481, 81);
			this.label2.TabIndex = 3;
			this.label2.Text = "Axis 1";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gridAlarmHistoryAxis1
			// 
			this.gridAlarmHistoryAxis1.AllowUserToAddRows = false;
			this.gridAlarmHistoryAxis1.AllowUserToDeleteRows = false;
			this.gridAlarmHistoryAxis1.BackgroundColor = System.Drawing.Color.White;
			this.gridAlarmHistoryAxis1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridAlarmHistoryAxis1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.ColumnAlarmHistoryNo,
				this.ColumnAlarmHistoryCode,
				this.ColumnAlarmHistoryDescription});
			this.gridAlarmHistoryAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAlarmHistoryAxis1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.gridAlarmHistoryAxis1.Location = new System.Drawing.Point(492, 108);
			this.gridAlarmHistoryAxis1.Name = "gridAlarmHistoryAxis1";
			this.gridAlarmHistoryAxis1.ReadOnly = true;
			this.gridAlarmHistoryAxis1.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.gridAlarmHistoryAxis1.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.gridAlarmHistoryAxis1.RowTemplate.Height = 23;
			this.gridAlarmHistoryAxis1.Size = new System.Drawing.Size(481, 561);
			this.gridAlarmHistoryAxis1.TabIndex = 1;
			// 
			// ColumnAlarmHistoryNo
			// 
			this.ColumnAlarmHistoryNo.HeaderText = "NO";
			this.ColumnAlarmHistoryNo.Name = "ColumnAlarmHistoryNo";
			this.ColumnAlarmHistoryNo.ReadOnly = true;
			this.ColumnAlarmHistoryNo.Width = 264;
			// 
			// ColumnAlarmHistoryCode
			// 
			this.ColumnAlarmHistoryCode.HeaderText = "CODE";
			this.ColumnAlarmHistoryCode.Name = "ColumnAlarmHistoryCode";
			this.ColumnAlarmHistoryCode.ReadOnly = true;
			this.ColumnAlarmHistoryCode.Width = 263;
			// 
			// ColumnAlarmHistoryDescription
			// 
			this.ColumnAlarmHistoryDescription.HeaderText = "DESCRIPTION";
			this.ColumnAlarmHistoryDescription.Name = "ColumnAlarmHistoryDescription";
			this.ColumnAlarmHistoryDescription.ReadOnly = true;
			this.ColumnAlarmHistoryDescription.Width = 264;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.gridAlarmHistoryAxis0, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.gridAlarmHistoryAxis1, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(977, 673);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.76387F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11806F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11806F));
			this.tableLayoutPanel1.Controls.Add(this.lbLatestAlarmIndex0, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnReadAlarm0, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnClearAlarm0, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 83);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 21);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// btnReadAlarm0
			// 
			this.btnReadAlarm0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReadAlarm0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReadAlarm0.Location = new System.Drawing.Point(221, 0);
			this.btnReadAlarm0.Margin = new System.Windows.Forms.Padding(0);
			this.btnReadAlarm0.Name = "btnReadAlarm0";
			this.btnReadAlarm0.Size = new System.Drawing.Size(131, 21);
			this.btnReadAlarm0.TabIndex = 5;
			this.btnReadAlarm0.Text = "READ";
			this.btnReadAlarm0.UseVisualStyleBackColor = true;
			this.btnReadAlarm0.Click += new System.EventHandler(this.btnReadAlarm0_Click);
			// 
			// lbLatestAlarmIndex0
			// 
			this.lbLatestAlarmIndex0.AutoSize = true;
			this.lbLatestAlarmIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbLatestAlarmIndex0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLatestAlarmIndex0.Location = new System.Drawing.Point(3, 0);
			this.lbLatestAlarmIndex0.Name = "lbLatestAlarmIndex0";
			this.lbLatestAlarmIndex0.Size = new System.Drawing.Size(215, 21);
			this.lbLatestAlarmIndex0.TabIndex = 5;
			this.lbLatestAlarmIndex0.Text = " \u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
			this.lbLatestAlarmIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnClearAlarm0
			// 
			this.btnClearAlarm0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClearAlarm0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearAlarm0.Location = new System.Drawing.Point(352, 0);
			this.btnClearAlarm0.Margin = new System.Windows.Forms.Padding(0);
			this.btnClearAlarm0.Name = "btnClearAlarm0";
			this.btnClearAlarm0.Size = new System.Drawing.Size(132, 21);
			this.btnClearAlarm0.TabIndex = 6;
			this.btnClearAlarm0.Text = "CLEAR";
			this.btnClearAlarm0.UseVisualStyleBackColor = true;
			this.btnClearAlarm0.Click += new System.EventHandler(this.btnClearAlarm0_Click);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.76387F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11806F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11806F));
			this.tableLayoutPanel3.Controls.Add(this.lbLatestAlarmIndex1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnReadAlarm1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnClearAlarm1, 2, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(489, 83);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(484, 21);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// lbLatestAlarmIndex1
			// 
			this.lbLatestAlarmIndex1.AutoSize = true;
			this.lbLatestAlarmIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbLatestAlarmIndex1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLatestAlarmIndex1.Location = new System.Drawing.Point(3, 0);
			this.lbLatestAlarmIndex1.Name = "lbLatestAlarmIndex1";
			this.lbLatestAlarmIndex1.Size = new System.Drawing.Size(215, 21);
			this.lbLatestAlarmIndex1.TabIndex = 5;
			this.lbLatestAlarmIndex1.Text = " \u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
			this.lbLatestAlarmIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnReadAlarm1
			// 
			this.btnReadAlarm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReadAlarm1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReadAlarm1.Location = new System.Drawing.Point(221, 0);
			this.btnReadAlarm1.Margin = new System.Windows.Forms.Padding(0);
			this.btnReadAlarm1.Name = "btnReadAlarm1";
			this.btnReadAlarm1.Size = new System.Drawing.Size(131, 21);
			this.btnReadAlarm1.TabIndex = 5;
			this.btnReadAlarm1.Text = "READ";
			this.btnReadAlarm1.UseVisualStyleBackColor = true;
			this.btnReadAlarm1.Click += new System.EventHandler(this.btnReadAlarm1_Click);
			// 
			// btnClearAlarm1
			// 
			this.btnClearAlarm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClearAlarm1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearAlarm1.Location = new System.Drawing.Point(352, 0);
			this.btnClearAlarm1.Margin = new System.Windows.Forms.Padding(0);
			this.btnClearAlarm1.Name = "btnClearAlarm1";
			this.btnClearAlarm1.Size = new System.Drawing.Size(132, 21);
			this.btnClearAlarm1.TabIndex = 6;
			this.btnClearAlarm1.Text = "CLEAR";
			this.btnClearAlarm1.UseVisualStyleBackColor = true;
			this.btnClearAlarm1.Click += new System.EventHandler(this.btnClearAlarm1_Click);
			// 
			// FormAlarm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(977, 673);
			this.Controls.Add(this.tableLayoutPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormAlarm";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.gridAlarmHistoryAxis0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridAlarmHistoryAxis1)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The six column fields below are added by the designer but removed at runtime by
		/// InitAlarmHistoryGrid, so code should not refer to them after construction.
		/// </summary>
		private System.Windows.Forms.DataGridView gridAlarmHistoryAxis1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmHistoryNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmHistoryCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmHistoryDescription;
		private System.Windows.Forms.DataGridView gridAlarmHistoryAxis0;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lbLatestAlarmIndex0;
		private System.Windows.Forms.Button btnReadAlarm0;
		private System.Windows.Forms.Button btnClearAlarm0;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label lbLatestAlarmIndex1;
		private System.Windows.Forms.Button btnReadAlarm1;
		private System.Windows.Forms.Button btnClearAlarm1;

		#endregion
	}
	#endregion
}
