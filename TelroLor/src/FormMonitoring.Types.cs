using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelroLor
{
    public partial class FormMonitoring : Form
    {
        #region Struct & Enum
        // 실시간 차트에 표시할 단일 데이터 구조체
        private struct DriveData
        {
            public int count;
            public double value;
        }

        // 쓰레드에서 차트 업데이트 시 사용하는 Delegate
        private delegate void DelegateAddDataToDriveChart(int dataType, DriveData data);

        // 쓰레드에서 차트 업데이트 시 사용하는 Delegate
        private delegate void DelegateAddDataToMotionChart(int dataType, MotionData data);

        // 쓰레드에서 차트 업데이트 시 사용하는 Delegate
        private delegate void DelegateSetDataToGraph();

        /// <summary>
        /// Passes the start state, status text, and progress bar style and value together in one
        /// call.
        /// </summary>
        private delegate void DelegateSetProgress(bool monitoringStart, string text, ProgressBarStyle progressBarStyle, int progressBarValue);

        // 모션 데이터 수집 구조체
        private struct MotionData
        {
            public int time;
            public int value;
            public bool isFloat;
        }

        // 차트에 삽입될 객체 정의
        private struct RealtimeGraphComponent
        {
            public DelegateSetDataToGraph DelegateSetDataToGraph;
            public int[] IntDataX;
            public int[] IntDataY;
            public double[] DoubleDataY;
            public Color LineColor;
        }
        private enum TabIndexMonitoring : int
        {
            /// <summary>
            /// The explicit numbers stay fixed even if members are reordered or inserted.
            /// </summary>
            Realtime = 0,
            Track = 1,
            Motion = 2,
            Drive = 3
        }
        #endregion

    }
}
