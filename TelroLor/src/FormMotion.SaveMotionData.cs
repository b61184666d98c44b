/*
 * Saves the motion form's settings as an XML file, creating the target directory first if it is
 * missing. Values come from three grids, the selected tab index and the in-memory per-axis repeat
 * list. Each value becomes the text of one element under the root EmotionMotion, in the sections
 * TabIndex, Move, MoveVelocity, MoveInterpolation and MoveRepeat, in that order.
 * UniCommunicator.AxisCount sets the loop bounds of three sections, so the grids and the repeat
 * list must hold at least as many rows or entries as those loops read. The steps run in a fixed
 * order: check the directory, build the whole document in memory, delete any existing file, then
 * save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// The file path is formed by plain string concatenation of dataFilePath and dataFileName,
        /// with no separator added. So dataFilePath must end with a directory separator, or
        /// dataFileName must begin with one. For example, "C:\Data\" plus "motion.xml" gives
        /// "C:\Data\motion.xml". The method returns nothing, so a failure shown in a message box is
        /// not reported back to the caller.
        /// </summary>
        private void CreateMotionDataToFile(string dataFilePath, string dataFileName)
        {
            // Only the directory check and creation are guarded here. Errors raised while reading
            // the grids and the repeat list further down are not caught anywhere in this method.
            try
            {
                // DirectoryInfo.Create also creates any missing parent directories, so a nested
                // path that does not yet exist is handled in one call.
                DirectoryInfo dirInfo = new DirectoryInfo(dataFilePath);
                if (!dirInfo.Exists)
                {
                    //디렉토리 없으면 생성.
                    dirInfo.Create();
                }
            }
            catch (Exception ex)
            {
                // On a directory error the user sees the exception text, and the method returns
                // before any XML is built or any existing file is touched.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //XML 파일 신규 작성
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // The declaration fixes the encoding that XmlDocument.Save uses when writing to a
            // path, so the saved file is UTF-8.
            System.Xml.XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            // DocumentElement is still null at this point, and InsertBefore with a null reference
            // node appends. The declaration therefore becomes the document's first child, ahead of
            // the root element that is appended just before saving.
            xmlDoc.InsertBefore(xmlDeclaration, xmlDoc.DocumentElement);
            System.Xml.XmlElement xmlElement_EmotionMotion = xmlDoc.CreateElement("EmotionMotion");
            xmlElement_EmotionMotion.SetAttribute("xmlns", "http://obnora.com/");


            // These variables are reused in every section. Each CreateElement call returns a new
            // node, so assigning a variable again never changes an element that was already
            // appended.
            System.Xml.XmlElement xmlElement_TabIndex, xmlElement_Move, xmlElement_Count, xmlElement_Axis, xmlElement_Velocity,
                xmlElement_Accel, xmlElement_Decel, xmlElement_JerkAcc, xmlElement_JerkDec,
                xmlElement_Position,
                xmlElement_InputProperty, xmlElement_InputPrecheck, xmlElement_ProfileType, xmlElement_MovingType;

            // SelectedIndex is -1 when no tab is selected, so the saved text can be "-1".
            xmlElement_TabIndex = xmlDoc.CreateElement("TabIndex");
            xmlElement_TabIndex.InnerText = tabMotionMove.SelectedIndex.ToString();
            xmlElement_EmotionMotion.AppendChild(xmlElement_TabIndex);


            #region [MOVE]
            // With AxisCount 4, this section holds Count "4" followed by Axis0 through Axis7,
            // built from grid rows 0 to 7.
            xmlElement_Move = xmlDoc.CreateElement("Move");

            //count
            xmlElement_Count = xmlDoc.CreateElement("Count");
            // Count is AxisCount here and is repeated in each section. Every grid read in this
            // loop must have at least AxisCount * 2 rows, or Rows[i] throws. A cell whose Value is
            // null makes ToString throw, and that exception is not caught.
            xmlElement_Count.InnerText = UniCommunicator.AxisCount.ToString();
            // Count is appended before the loop, so it is always the first child of Move, ahead of
            // the Axis elements.
            xmlElement_Move.AppendChild(xmlElement_Count);
            // Column 0 of gridMotionMove is never read. Cells 1 to 10 map in order to Velocity,
            // Accel, Decel, JerkAcc, JerkDec, Position, InputProperty, InputPrecheck, ProfileType
            // and MovingType, so each row needs at least eleven cells.
            for (int i = 0; i < UniCommunicator.AxisCount * 2; i++)
            {
                // Element names are built from the loop counter, so they run Axis0, Axis1 and so
                // on. They restart at Axis0 in each section.
                xmlElement_Axis = xmlDoc.CreateElement("Axis" + i);

                xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
                // Value.ToString writes whatever the cell object's own string form is. Nothing is
                // parsed or range-checked before it is saved.
                xmlElement_Velocity.InnerText = gridMotionMove.Rows[i].Cells[1].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Velocity);

                xmlElement_Accel = xmlDoc.CreateElement("Accel");
                xmlElement_Accel.InnerText = gridMotionMove.Rows[i].Cells[2].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Accel);

                xmlElement_Decel = xmlDoc.CreateElement("Decel");
                xmlElement_Decel.InnerText = gridMotionMove.Rows[i].Cells[3].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Decel);

                xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
                xmlElement_JerkAcc.InnerText = gridMotionMove.Rows[i].Cells[4].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_JerkAcc);

                xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
                xmlElement_JerkDec.InnerText = gridMotionMove.Rows[i].Cells[5].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_JerkDec);

                xmlElement_Position = xmlDoc.CreateElement("Position");
                xmlElement_Position.InnerText = gridMotionMove.Rows[i].Cells[6].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Position);

                xmlElement_InputProperty = xmlDoc.CreateElement("InputProperty");
                xmlElement_InputProperty.InnerText = gridMotionMove.Rows[i].Cells[7].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_InputProperty);

                xmlElement_InputPrecheck = xmlDoc.CreateElement("InputPrecheck");
                xmlElement_InputPrecheck.InnerText = gridMotionMove.Rows[i].Cells[8].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_InputPrecheck);

                xmlElement_ProfileType = xmlDoc.CreateElement("ProfileType");
                xmlElement_ProfileType.InnerText = gridMotionMove.Rows[i].Cells[9].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_ProfileType);

                xmlElement_MovingType = xmlDoc.CreateElement("MovingType");
                xmlElement_MovingType.InnerText = gridMotionMove.Rows[i].Cells[10].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_MovingType);

                // Each Axis element is appended only after all ten of its children are added. An
                // exception part way through a row therefore stops the whole method, and nothing
                // is written to disk.
                xmlElement_Move.AppendChild(xmlElement_Axis);
            }

            xmlElement_EmotionMotion.AppendChild(xmlElement_Move);
            #endregion

            #region [MOVEVELOCITY]

            System.Xml.XmlElement xmlElement_MoveVelocity;
            // This section reads gridMotionMoveJog for AxisCount rows only, unlike Move, which
            // reads twice that many. With AxisCount 4, it writes Axis0 through Axis3 from rows 0
            // to 3.
            xmlElement_MoveVelocity = xmlDoc.CreateElement("MoveVelocity");
            //count
            xmlElement_Count = xmlDoc.CreateElement("Count");
            xmlElement_Count.InnerText = UniCommunicator.AxisCount.ToString();
            xmlElement_MoveVelocity.AppendChild(xmlElement_Count);
            // Each row is read from cell 1 through cell 8, so it needs at least nine cells. This
            // grid has no Position or MovingType column, so cell 6 here is InputProperty, whereas
            // in gridMotionMove cell 6 is Position.
            for (int i = 0; i < UniCommunicator.AxisCount; i++)
            {
                xmlElement_Axis = xmlDoc.CreateElement("Axis" + i);

                xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
                xmlElement_Velocity.InnerText = gridMotionMoveJog.Rows[i].Cells[1].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Velocity);

                xmlElement_Accel = xmlDoc.CreateElement("Accel");
                xmlElement_Accel.InnerText = gridMotionMoveJog.Rows[i].Cells[2].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Accel);

                xmlElement_Decel = xmlDoc.CreateElement("Decel");
                xmlElement_Decel.InnerText = gridMotionMoveJog.Rows[i].Cells[3].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_Decel);

                xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
                xmlElement_JerkAcc.InnerText = gridMotionMoveJog.Rows[i].Cells[4].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_JerkAcc);

                xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
                xmlElement_JerkDec.InnerText = gridMotionMoveJog.Rows[i].Cells[5].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_JerkDec);

                xmlElement_InputProperty = xmlDoc.CreateElement("InputProperty");
                xmlElement_InputProperty.InnerText = gridMotionMoveJog.Rows[i].Cells[6].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_InputProperty);

                xmlElement_InputPrecheck = xmlDoc.CreateElement("InputPrecheck");
                xmlElement_InputPrecheck.InnerText = gridMotionMoveJog.Rows[i].Cells[7].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_InputPrecheck);

                xmlElement_ProfileType = xmlDoc.CreateElement("ProfileType");
                xmlElement_ProfileType.InnerText = gridMotionMoveJog.Rows[i].Cells[8].Value.ToString();
                xmlElement_Axis.AppendChild(xmlElement_ProfileType);

                // Count is again AxisCount. Here it also equals the number of Axis elements that
                // follow.
                xmlElement_MoveVelocity.AppendChild(xmlElement_Axis);
            }

            xmlElement_EmotionMotion.AppendChild(xmlElement_MoveVelocity);
            #endregion

            #region [MOVEINTERPOLATION]
            //Velocity, Accel, Decel, JerkAcc, JerkDec, Position0, Position1, Radius, Rotation, CenterX, CenterY, Angle
            System.Xml.XmlElement xmlElement_MoveInterpolation, xmlElement_Path, xmlElement_Position0, xmlElement_Position1, xmlElement_Radius, xmlElement_Rotation, xmlElement_CenterX, xmlElement_CenterY, xmlElement_Angle;
            // This section reads exactly three fixed rows, whatever AxisCount is. Row 0 becomes
            // Line, row 1 becomes ArcRadius and row 2 becomes ArcAngle. The grid therefore needs
            // at least three rows.
            xmlElement_MoveInterpolation = xmlDoc.CreateElement("MoveInterpolation");

            // Line reads cells 1 to 7: the five motion values, then Position0 and Position1. Cells
            // 8 to 12 of row 0 are never read, so they may hold null without causing an error.
            xmlElement_Path = xmlDoc.CreateElement("Line");
            xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
            // As in the other sections, a null value in any cell that is read here throws, and
            // nothing is written to disk.
            xmlElement_Velocity.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[1].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Velocity);

            xmlElement_Accel = xmlDoc.CreateElement("Accel");
            xmlElement_Accel.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[2].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Accel);

            xmlElement_Decel = xmlDoc.CreateElement("Decel");
            xmlElement_Decel.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[3].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Decel);

            xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
            xmlElement_JerkAcc.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[4].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkAcc);

            xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
            xmlElement_JerkDec.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[5].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkDec);

            xmlElement_Position0 = xmlDoc.CreateElement("Position0");
            xmlElement_Position0.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[6].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Position0);

            xmlElement_Position1 = xmlDoc.CreateElement("Position1");
            xmlElement_Position1.InnerText = gridMotionMoveInterpolation.Rows[0].Cells[7].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Position1);

            // Each path element is appended to MoveInterpolation before xmlElement_Path is pointed
            // at the next new element, so all three paths end up in the output.
            xmlElement_MoveInterpolation.AppendChild(xmlElement_Path);

            // ArcRadius reads cells 1 to 7 like Line, then skips cells 8 and 9 and reads Radius
            // from cell 10 and Rotation from cell 11.
            xmlElement_Path = xmlDoc.CreateElement("ArcRadius");
            xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
            xmlElement_Velocity.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[1].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Velocity);

            xmlElement_Accel = xmlDoc.CreateElement("Accel");
            xmlElement_Accel.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[2].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Accel);

            xmlElement_Decel = xmlDoc.CreateElement("Decel");
            xmlElement_Decel.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[3].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Decel);

            xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
            xmlElement_JerkAcc.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[4].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkAcc);

            xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
            xmlElement_JerkDec.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[5].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkDec);

            xmlElement_Position0 = xmlDoc.CreateElement("Position0");
            xmlElement_Position0.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[6].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Position0);

            xmlElement_Position1 = xmlDoc.CreateElement("Position1");
            xmlElement_Position1.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[7].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Position1);

            // Radius and Rotation come from columns that the Line and ArcAngle rows never read.
            xmlElement_Radius = xmlDoc.CreateElement("Radius");
            xmlElement_Radius.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[10].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Radius);

            xmlElement_Rotation = xmlDoc.CreateElement("Rotation");
            xmlElement_Rotation.InnerText = gridMotionMoveInterpolation.Rows[1].Cells[11].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Rotation);

            xmlElement_MoveInterpolation.AppendChild(xmlElement_Path);

            // ArcAngle reads cells 1 to 5, then CenterX from cell 8, CenterY from cell 9 and Angle
            // from cell 12. Cells 6, 7, 10 and 11 of this row are never read.
            xmlElement_Path = xmlDoc.CreateElement("ArcAngle");
            xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
            xmlElement_Velocity.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[1].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Velocity);

            xmlElement_Accel = xmlDoc.CreateElement("Accel");
            xmlElement_Accel.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[2].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Accel);

            xmlElement_Decel = xmlDoc.CreateElement("Decel");
            xmlElement_Decel.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[3].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Decel);

            xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
            xmlElement_JerkAcc.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[4].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkAcc);

            xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
            xmlElement_JerkDec.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[5].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_JerkDec);

            xmlElement_CenterX = xmlDoc.CreateElement("CenterX");
            xmlElement_CenterX.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[8].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_CenterX);

            xmlElement_CenterY = xmlDoc.CreateElement("CenterY");
            xmlElement_CenterY.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[9].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_CenterY);

            xmlElement_Angle = xmlDoc.CreateElement("Angle");
            // Cell 12 is the highest column index read anywhere in this method. Each row of
            // gridMotionMoveInterpolation therefore needs at least thirteen cells.
            xmlElement_Angle.InnerText = gridMotionMoveInterpolation.Rows[2].Cells[12].Value.ToString();
            xmlElement_Path.AppendChild(xmlElement_Angle);

            xmlElement_MoveInterpolation.AppendChild(xmlElement_Path);

            xmlElement_EmotionMotion.AppendChild(xmlElement_MoveInterpolation);
            #endregion

            #region [MoveRepeat]
            System.Xml.XmlElement xmlElement_MoveRepeat, xmlElement_repeatIndex4, xmlElement_Enable, xmlElement_InPosition, xmlElement_Delay;
            // Unlike the other sections, this one reads no grid. Its values come from
            // _repeatAxisList, which must hold at least AxisCount entries.
            xmlElement_MoveRepeat = xmlDoc.CreateElement("MoveRepeat");
            //count
            xmlElement_Count = xmlDoc.CreateElement("Count");
            xmlElement_Count.InnerText = UniCommunicator.AxisCount.ToString();
            xmlElement_MoveRepeat.AppendChild(xmlElement_Count);
            // Three repeat steps are written for every axis, so each entry's repeatList must hold
            // at least three items. With AxisCount 2, this gives Axis0 and Axis1, each containing
            // Index0, Index1 and Index2.
            int repeatIndex = 3;

            // The counter starts at zero, so the Axis names line up with the Axis names in the
            // Move and MoveVelocity sections.
            for (int nAxis = 0; nAxis < UniCommunicator.AxisCount; nAxis++)
            {
                xmlElement_Axis = xmlDoc.CreateElement("Axis" + nAxis);
                // The loop bound is repeatIndex rather than repeatList.Count, so items past index
                // 2 are never saved. A list shorter than three throws.
                for (Int32 nIndex = 0; nIndex < repeatIndex; nIndex++)
                {
                    // Axis Index Enable MovingType ProfileType InPosition Position Velocity Accel Decel JerkAcc JerkDec Delay
                    xmlElement_repeatIndex4 = xmlDoc.CreateElement("Index" + nIndex);

                    // The children are written in this order: Enable, MovingType, InPosition,
                    // ProfileType, Position, Velocity, Accel, Decel, JerkAcc, JerkDec, Delay,
                    // RepeatCount. This order differs from the column order listed in the comment
                    // above.
                    xmlElement_Enable = xmlDoc.CreateElement("Enable");
                    // Each value is the ToString of the item's field, so its text form depends on
                    // the field's type.
                    xmlElement_Enable.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].enable.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Enable);

                    xmlElement_MovingType = xmlDoc.CreateElement("MovingType");
                    xmlElement_MovingType.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].movingType.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_MovingType);

                    xmlElement_InPosition = xmlDoc.CreateElement("InPosition");
                    xmlElement_InPosition.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].inPosition.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_InPosition);

                    xmlElement_ProfileType = xmlDoc.CreateElement("ProfileType");
                    xmlElement_ProfileType.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].profileType.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_ProfileType);

                    xmlElement_Position = xmlDoc.CreateElement("Position");
                    xmlElement_Position.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].position.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Position);

                    xmlElement_Velocity = xmlDoc.CreateElement("Velocity");
                    xmlElement_Velocity.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].velocity.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Velocity);

                    xmlElement_Accel = xmlDoc.CreateElement("Accel");
                    xmlElement_Accel.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].accel.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Accel);

                    xmlElement_Decel = xmlDoc.CreateElement("Decel");
                    xmlElement_Decel.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].decel.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Decel);

                    xmlElement_JerkAcc = xmlDoc.CreateElement("JerkAcc");
                    xmlElement_JerkAcc.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].jerkAcc.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_JerkAcc);

                    xmlElement_JerkDec = xmlDoc.CreateElement("JerkDec");
                    xmlElement_JerkDec.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].jerkDec.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_JerkDec);

                    xmlElement_Delay = xmlDoc.CreateElement("Delay");
                    xmlElement_Delay.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].delay.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_Delay);

                    // The step's count field is saved as RepeatCount. This keeps it apart from the
                    // section-level Count element, which holds AxisCount.
                    System.Xml.XmlElement xmlElement_RepeatCount = xmlDoc.CreateElement("RepeatCount");
                    xmlElement_RepeatCount.InnerText = _repeatAxisList[nAxis].repeatList[nIndex].count.ToString();
                    xmlElement_repeatIndex4.AppendChild(xmlElement_RepeatCount);

                    // Each IndexN element is appended to its axis only after all twelve of its
                    // children are added.
                    xmlElement_Axis.AppendChild(xmlElement_repeatIndex4);
                }

                // Each Axis element holds its repeat steps in index order, Index0 first.
                xmlElement_MoveRepeat.AppendChild(xmlElement_Axis);
            }

            xmlElement_EmotionMotion.AppendChild(xmlElement_MoveRepeat);
            #endregion
            //rootNode

            xmlDoc.AppendChild(xmlElement_EmotionMotion);
            //기존 파일 있으면 삭제 처리
            try
            {
                // The old file is removed only after the new document is built, so an exception
                // while building it reaches the caller and leaves the old file in place. A failure
                // here is shown and also logged, while a directory failure above is only shown.
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                // Checking Exists first means a missing file is not treated as an error, for
                // example on the first save.
                if (fileInfo.Exists)
                {
                    // A file that is locked or read-only makes Delete throw, which the catch below
                    // handles.
                    fileInfo.Delete();
                }
            }
            catch (Exception ex)
            {
                // On a delete failure the method returns before saving, so the document built in
                // memory is discarded and the old file stays in place.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This is the only failure in the method that is also passed to Logger.WriteLog,
                // under the method's name with the exception message.
                Logger.WriteLog("FormMotion.CreateMotionDataToFile", ex.Message, 2u);
                return;
            }
            // Save sits outside any try block. If writing fails, the exception reaches the caller
            // after the old file has already been deleted.
            xmlDoc.Save(dataFilePath + dataFileName);
        }
    }
}
