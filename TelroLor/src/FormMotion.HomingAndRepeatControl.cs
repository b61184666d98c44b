/*
 * Keeps the motion form's homing and repeat panels in step with the controller and drives homing
 * and repeat commands for each axis. RefreshHoming and RefreshRepeat ask each axis for a fresh
 * result, read it back from UniCommunicator.AxisData, and write progress, count and status text
 * into labels and grids that exist only for axes 0 and 1. StartHoming uploads the steps and offset
 * held in _homingAxisList for one axis before starting it, so that list must be filled first.
 * StopHoming and StopRepeat cancel. GetPointEdge turns a trigger choice string into an input/edge
 * pair, and ThreadEndEditToGrid moves grid edit commits onto the UI thread when they are called
 * from another thread.
 */
using SelriVik;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using static SelriVik.UniCommunicator;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Does nothing unless the connection is Connected. For each axis it requests a homing
        /// result and then reads the Homing, HomingRate, HomingCode and step fields. Axes above 1
        /// are still polled, but they fall through every switch and if below without touching the
        /// UI.
        /// </summary>
        private void RefreshHoming()
        {
            if (UniCommunicator.Connection == ConnectionStatus.Connected)
            {
                // AxisCount bounds the loop, so AxisData must hold at least that many entries.
                for (var i = 0; i < UniCommunicator.AxisCount; i++)
                {
                    // Requested once per axis on every refresh, before any of the fields below are
                    // read.
                    UniCommunicator.AxisData[i].RequestHomingResult();
                    // While homing is active, the label reads Running... only when HomingCode is
                    // 0. A nonzero code is rendered further down instead.
                    if (UniCommunicator.AxisData[i].Homing == true)
                    {
                        switch (i)
                        {
                            case 0:
                                // The rate is shown as a percent. For example, a HomingRate of 40
                                // becomes "40%".
                                lbMotionHomingAxis0Rate.Text = UniCommunicator.AxisData[i].HomingRate.ToString() + "%";
                                if (UniCommunicator.AxisData[i].HomingCode == 0)
                                    lbMotionHomingAxis0Result.Text = "Running...";
                                // When HomingStep is true, the row whose index equals HomingStepNo
                                // is highlighted and all other rows are reset. If HomingStepNo
                                // falls outside 0..Rows.Count-1, no row is highlighted. For
                                // example, with 3 rows and HomingStepNo 1, only row 1 turns
                                // LightGoldenrodYellow.
                                if (UniCommunicator.AxisData[i].HomingStep == true)
                                {
                                    for (var j = 0; j < gridMotionHomingAxis0.Rows.Count; j++)
                                    {
                                        if (UniCommunicator.AxisData[i].HomingStepNo == j)
                                        {
                                            gridMotionHomingAxis0.Rows[j].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                                        }
                                        else
                                        {
                                            gridMotionHomingAxis0.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without step information every row is reset, so no highlight
                                    // from an earlier poll stays visible.
                                    for (var j = 0; j < gridMotionHomingAxis0.Rows.Count; j++)
                                    {
                                        gridMotionHomingAxis0.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                    }
                                }
                                break;
                            case 1:
                                lbMotionHomingAxis1Rate.Text = UniCommunicator.AxisData[i].HomingRate.ToString() + "%";
                                if (UniCommunicator.AxisData[i].HomingCode == 0)
                                    lbMotionHomingAxis1Result.Text = "Running...";
                                if (UniCommunicator.AxisData[i].HomingStep == true)
                                {
                                    for (var j = 0; j < gridMotionHomingAxis1.Rows.Count; j++)
                                    {
                                        if (UniCommunicator.AxisData[i].HomingStepNo == j)
                                        {
                                            // This indexes by HomingStepNo rather than j, but the
                                            // branch runs only when the two are equal, so the same
                                            // row is painted as for axis 0.
                                            gridMotionHomingAxis1.Rows[UniCommunicator.AxisData[i].HomingStepNo].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                                        }
                                        else
                                        {
                                            gridMotionHomingAxis1.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                        }
                                    }
                                }
                                else
                                {
                                    for (var j = 0; j < gridMotionHomingAxis1.Rows.Count; j++)
                                    {
                                        gridMotionHomingAxis1.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // An idle axis still shows its last reported rate and has every grid row
                        // reset. The Idle text is written only when the code is 0.
                        switch (i)
                        {
                            case 0:
                                lbMotionHomingAxis0Rate.Text = UniCommunicator.AxisData[i].HomingRate.ToString() + "%";
                                if (UniCommunicator.AxisData[i].HomingCode == 0)
                                    lbMotionHomingAxis0Result.Text = "Idle";
                                for (var j = 0; j < gridMotionHomingAxis0.Rows.Count; j++)
                                {
                                    gridMotionHomingAxis0.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                }
                                break;
                            case 1:
                                lbMotionHomingAxis1Rate.Text = UniCommunicator.AxisData[i].HomingRate.ToString() + "%";
                                if (UniCommunicator.AxisData[i].HomingCode == 0)
                                    lbMotionHomingAxis1Result.Text = "Idle";
                                for (var j = 0; j < gridMotionHomingAxis1.Rows.Count; j++)
                                {
                                    gridMotionHomingAxis1.Rows[j].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                                }
                                break;
                        }
                    }

                    // This runs after the state branch, so for a nonzero code this text is what
                    // stays on the label. Codes 320 and 322 share one message. Any code not listed
                    // shows as "Error: " plus the number; for example, 999 gives "Error: 999".
                    // Axis indices other than 0 and 1 write nothing.
                    if (UniCommunicator.AxisData[i].HomingCode != 0)  // 홈잉 결과..
                    {
                        switch (UniCommunicator.AxisData[i].HomingCode)
                        {
                            case 131:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Falied to go home";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Falied to go home";
                                break;
                            case 304:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Abort";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Abort";
                                break;
                            case 310:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Falied to move step";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Falied to move step";
                                break;
                            case 311:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Falied to move offset";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Falied to move offset";
                                break;
                            case 312:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Detect limit(-) signal";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Detect limit(-) signal";
                                break;
                            case 313:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Detect limit(+) signal";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Detect limit(+) signal";
                                break;
                            case 321:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Moving";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Moving";
                                break;
                            case 320:
                            case 322:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Waiting...";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Waiting...";
                                break;
                            case 350:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Move(-) to home switch";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Move(-) to home switch";
                                break;
                            case 351:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Move(+) to home switch";
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Move(+) to home switch";
                                break;
                            default:
                                if (i == 0)
                                    lbMotionHomingAxis0Result.Text = "Error: " + UniCommunicator.AxisData[i].HomingCode.ToString();
                                else if (i == 1)
                                    lbMotionHomingAxis1Result.Text = "Error: " + UniCommunicator.AxisData[i].HomingCode.ToString();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same polling pattern as RefreshHoming for the repeat panel, but only when
        /// the communication version is at least 2.12. For example, 2.11 skips, while 2.12 and 3.0
        /// run. Below that version the repeat labels are left untouched.
        /// </summary>
        private void RefreshRepeat()
        {
            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                if (UniCommunicator.Connection == ConnectionStatus.Connected)
                {
                    for (var i = 0; i < UniCommunicator.AxisCount; i++)
                    {
                        UniCommunicator.AxisData[i].RequestRepeatResult();
                        if (UniCommunicator.AxisData[i].Repeat == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    // The count label is refreshed whether or not repeating is
                                    // active, so it tracks RepeatingCount in both states.
                                    lbMotionRepeatAxis0Count.Text = UniCommunicator.AxisData[i].RepeatingCount.ToString();
                                    if (UniCommunicator.AxisData[i].RepeatCode == 0)
                                        lbMotionRepeatAxis0Result.Text = "Repeating...";
                                    break;
                                case 1:
                                    lbMotionRepeatAxis1Count.Text = UniCommunicator.AxisData[i].RepeatingCount.ToString();
                                    if (UniCommunicator.AxisData[i].RepeatCode == 0)
                                        lbMotionRepeatAxis1Result.Text = "Repeating...";
                                    break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    lbMotionRepeatAxis0Count.Text = UniCommunicator.AxisData[i].RepeatingCount.ToString();
                                    if (UniCommunicator.AxisData[i].RepeatCode == 0)
                                        lbMotionRepeatAxis0Result.Text = "Idle";
                                    break;
                                case 1:
                                    lbMotionRepeatAxis1Count.Text = UniCommunicator.AxisData[i].RepeatingCount.ToString();
                                    if (UniCommunicator.AxisData[i].RepeatCode == 0)
                                        lbMotionRepeatAxis1Result.Text = "Idle";
                                    break;
                            }
                        }

                        // Any nonzero RepeatCode replaces the state text with "Error: " and the
                        // number. Unlike homing, there is no per-code message.
                        if (UniCommunicator.AxisData[i].RepeatCode != 0)
                        {
                            if (i == 0)
                                lbMotionRepeatAxis0Result.Text = "Error: " + UniCommunicator.AxisData[i].RepeatCode.ToString();
                            else if (i == 1)
                                lbMotionRepeatAxis1Result.Text = "Error: " + UniCommunicator.AxisData[i].RepeatCode.ToString();

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Compares inputProp with ten fixed strings using an exact, case-sensitive match. X is the
        /// input number: 0 to 3 for Input0 to Input3, and 4 for Z-Phase. Y is 1 for a rising edge
        /// and 0 for a falling edge. For example, "Input2 - Falling_Edge" gives (2, 0).
        /// </summary>
        private Point GetPointEdge(string inputProp)
        {
            // These defaults mean any unmatched string returns (0, 0), the same as "Input0 -
            // Falling_Edge", so the caller cannot tell the two apart.
            var point = 0;
            var edge = 0;

            const int Rising = 1;
            const int Falling = 0;

            // A null inputProp throws here, because Equals is called on it.
            if (inputProp.Equals("Input0 - Rising_Edge"))
            {
                point = 0;
                edge = Rising;
            }
            else if (inputProp.Equals("Input0 - Falling_Edge"))
            {
                point = 0;
                edge = Falling;
            }
            else if (inputProp.Equals("Input1 - Rising_Edge"))
            {
                point = 1;
                edge = Rising;
            }
            else if (inputProp.Equals("Input1 - Falling_Edge"))
            {
                point = 1;
                edge = Falling;
            }
            else if (inputProp.Equals("Input2 - Rising_Edge"))
            {
                point = 2;
                edge = Rising;
            }
            else if (inputProp.Equals("Input2 - Falling_Edge"))
            {
                point = 2;
                edge = Falling;
            }
            else if (inputProp.Equals("Input3 - Rising_Edge"))
            {
                point = 3;
                edge = Rising;
            }
            else if (inputProp.Equals("Input3 - Falling_Edge"))
            {
                point = 3;
                edge = Falling;
            }
            else if (inputProp.Equals("Z-Phase - Rising_Edge"))
            {
                point = 4;
                edge = Rising;
            }
            else if (inputProp.Equals("Z-Phase - Falling_Edge"))
            {
                point = 4;
                edge = Falling;
            }
            // Point serves only as a pair of ints here; X and Y carry no screen meaning.
            return new Point
            {
                X = point,
                Y = edge
            };
        }

        /// <summary>
        /// Uploads the homing sequence for axisNo from _homingAxisList[axisNo] and starts it.
        /// Returns 0 on success, or the first nonzero communicator code, which is also logged. The
        /// order is fixed: clear the old steps, add the new ones, set the offset, and only then
        /// start homing with homePosition.
        /// </summary>
        private int StartHoming(int axisNo, int homePosition)   // 홈 시작
        {
            var result = 0;

            result = UniCommunicator.RemoveAllHomingStep(axisNo);
            // A clear result of 305 is accepted as well as 0. Any other code skips the upload, is
            // logged and is returned.
            if (result == 0 || result == 305)
            {
                // Step numbers are assigned 0, 1, 2 and so on in list order, independent of any
                // field stored in the step itself.
                var step = 0;
                foreach (var homeStep in _homingAxisList[axisNo].steps)
                {
                    result = UniCommunicator.AddHomingStep(axisNo, step, homeStep.velocity, homeStep.accel, homeStep.decel, homeStep.jerkAcc, homeStep.jerkDec, homeStep.direction, homeStep.point, homeStep.edge, homeStep.preCheck, homeStep.delay);       // 홈 이동 스텝 추가
                    // A failed add returns at once. The steps added so far stay on the controller,
                    // and the offset and start calls are skipped.
                    if (result != 0)
                    {
                        Logger.WriteLog("FormMotion.StartHoming",
                                "Failed to add step " + step + "to axis " + axisNo +
                                "(Velocity: " + homeStep.velocity + ", Acceleration: " + homeStep.accel + 
                                ", Deceleration: " + homeStep.decel + ", Jerk Acceleration: " + homeStep.jerkAcc + 
                                ", Jerk Deceleration: " + homeStep.jerkDec + ", Direction: " + homeStep.direction + 
                                ", Point: " + homeStep.point + ", Edge: " + homeStep.edge + ", Precheck: " + homeStep.preCheck +
                                ", Delay: " + homeStep.delay + ")",
                                1u);
                        return result;
                    }

                    step += 1;
                }
                // Sent even when offset.use is false, so the controller receives the current
                // offset values in every case.
                result = UniCommunicator.SetHomingShift(axisNo, _homingAxisList[axisNo].offset.use, _homingAxisList[axisNo].offset.velocity,
                    _homingAxisList[axisNo].offset.accel, _homingAxisList[axisNo].offset.decel, 
                    _homingAxisList[axisNo].offset.jerkAcc, _homingAxisList[axisNo].offset.jerkDec, _homingAxisList[axisNo].offset.position);        // 홈 오프셋 이동 설정
                if (result != 0)
                {
                    Logger.WriteLog("FormMotion.StartHoming",
                                "Failed to set offset to axis " + axisNo +
                                "(Velocity: " + _homingAxisList[axisNo].offset.velocity + 
                                ", Acceleration: " + _homingAxisList[axisNo].offset.accel + ", Deceleration: " + _homingAxisList[axisNo].offset.decel + 
                                ", Jerk Acceleration: " + _homingAxisList[axisNo].offset.jerkAcc + ", Jerk Deceleration: " + _homingAxisList[axisNo].offset.jerkDec + 
                                ", Position: " + _homingAxisList[axisNo].offset.position + ")",
                                1u);

                    return result;
                }

                // Reached only after every step and the offset were accepted.
                result = UniCommunicator.StartHoming(axisNo, homePosition);       // 홈 시작
                if (result != 0)
                    Logger.WriteLog("FormMotion.StartHoming", "Failed to go home(axis " + axisNo + ")", 1u);
                // Returns the start call's code, which is 0 when homing was accepted.
                return result;
            }
            Logger.WriteLog("FormMotion.StartHoming", "Failed to remove all step)", 1u);
            return result;
        }

        /// <summary>
        /// Returns the communicator's code unchanged and logs it when it is nonzero.
        /// </summary>
        private int StopHoming(int axisNo)  // 홈 취소
        {
            var result = UniCommunicator.StopHoming(axisNo);
            if (result != 0)
                Logger.WriteLog("FormMotion.StopHoming", "Failed to stop going home(axis " + axisNo + ")", 1u);
            return result;
        }

        /// <summary>
        /// Below communication version 2.12 nothing is sent and 0 is returned, so the caller sees
        /// success although no stop was issued.
        /// </summary>
        private int StopRepeat(int axisNo)  // 반복 취소
        {
            var result = 0;
            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                result = UniCommunicator.StopRepeat(axisNo);
                if (result != 0)
                    Logger.WriteLog("FormMotion.StopRepeat", "Failed to stop repeat(axis " + axisNo + ")", 1u);
            }
            return result;
        }

        /// <summary>
        /// Takes gridNo as object so it matches ParameterizedThreadStart and can serve as a
        /// thread's entry point. If any listed grid needs invoking and the form has a handle,
        /// gridNo goes to _delegateCommitEndEditToGrid through Invoke. Invoke runs the delegate on
        /// the thread that owns the form's handle and blocks until it returns.
        /// </summary>
        private void ThreadEndEditToGrid(object gridNo)
        {
            if (gridMotionMove.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionMoveJog.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionMoveInterpolation.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionHomingAxis0.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionHomingAxis1.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionRepeatAxis0.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else if (gridMotionRepeatAxis1.InvokeRequired && IsHandleCreated) // 다른 쓰레드에서 편집할 경우(이벤트에 의한 변경 시) UI 컨트롤에 문제가 생김
            {
                Invoke(_delegateCommitEndEditToGrid, gridNo);
            }
            else
            {
                // Reached on the UI thread, or off it when the handle does not exist yet; in that
                // case EndEdit runs on the calling thread. The unboxing cast sits inside the try,
                // so a gridNo that is not a boxed int is logged at level 2 rather than thrown.
                try
                {
                    EndEditToGrid((int)gridNo);
                }
                catch (Exception exc)
                {
                    Logger.WriteLog("MainForm.ThreadEndEditToGrid", exc.Message, 2u);
                }
            }
        }

        /// <summary>
        /// Commits any pending cell edit in the grid chosen by gridNo, a GridNo value cast to int.
        /// Values not listed are ignored.
        /// </summary>
        private void EndEditToGrid(int gridNo)
        {
            switch (gridNo)
            {
                case (int)GridNo.Move: // Motion - Move
                    gridMotionMove.EndEdit(); break;
                case (int)GridNo.MoveJog: // Motion - Move Jog
                    gridMotionMoveJog.EndEdit(); break;
                case (int)GridNo.MoveInterpolation: // Motion - Move Interpolation
                    gridMotionMoveInterpolation.EndEdit(); break;
                case (int)GridNo.Homing: // Motion - Homing
                    // Both axis grids are committed together, so one Homing request covers
                    // whichever grid is being edited.
                    gridMotionHomingAxis0.EndEdit();
                    gridMotionHomingAxis1.EndEdit();
                    break;
                case (int)GridNo.Repeat: // Motion - Repeat
                    // As with homing, both repeat axis grids are committed on one request.
                    gridMotionRepeatAxis0.EndEdit();
                    gridMotionRepeatAxis1.EndEdit();
                    break;
                case (int)GridNo.Operation: // Motion - Action
                    gridMotionAction.EndEdit();
                    break;
                case (int)GridNo.TouchProbeOperation: // Motion - Touch Probe
                    dataGridViewTouchProbeStatus.EndEdit();
                    break;
                default: break;
            }
        }
    }
}
