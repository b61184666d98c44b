using System;
using System.Collections.Generic;
using System.Threading;

using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// One instance for the program: searches the Ethernet devices on a background thread and
    /// reconnects the communicator to a device found.
    /// </summary>
    public class SearchDevice
    {
        // ========== Member variables
        #region Member variables
        private static SearchDevice _instance = null;

        private UniCommunicator _uniCommunicator = null;

        private List<UniDeviceEx.SearchDeviceInfo> _searchDeviceList = new List<UniDeviceEx.SearchDeviceInfo>();

        private Thread _threadSearch;

        // Search time(ms) and the largest number of devices on a network
        private const int SearchTime = 1000;
        private const int SearchDeviceMaxCount = 255;

        // Time(ms) to wait for the reconnection
        private const int ReconnectTime = 10000;

        /// <summary>
        /// True while the search thread runs
        /// </summary>
        public bool IsSearch
        {
            get;
            private set;
        }

        /// <summary>
        /// True while Reconnect changes the device
        /// </summary>
        public bool IsReconnect
        {
            get;
            private set;
        }
        #endregion

        // ========== Constructors
        #region Constructors
        private SearchDevice(UniCommunicator uniCommunicator)
        {
            _uniCommunicator = uniCommunicator;
        }
        #endregion

        #region Public methods
        public static SearchDevice GetInstance(UniCommunicator uniCommunicator)
        {
            if (_instance == null)
            {
                _instance = new SearchDevice(uniCommunicator);
            }

            return _instance;
        }

        /// <summary>
        /// Copy of the devices found by the last search
        /// </summary>
        public List<UniDeviceEx.SearchDeviceInfo> GetSearchDeviceList()
        {
            lock (_searchDeviceList)
            {
                return new List<UniDeviceEx.SearchDeviceInfo>(_searchDeviceList);
            }
        }

        /// <summary>
        /// Start to search the devices from searchIp(e.g. "192.168.1.255"); IsSearch is false again when the search ends
        /// </summary>
        public void Search(string searchIp)
        {
            if (IsSearch == true)
            {
                return;
            }

            IsSearch = true;

            _threadSearch = new Thread(new ParameterizedThreadStart(ThreadSearch));
            _threadSearch.IsBackground = true;
            _threadSearch.Start(searchIp);
        }

        /// <summary>
        /// Connect to the device of netId with the current communication type, and wait for the connection
        /// </summary>
        public void Reconnect(int netId)
        {
            if ((_uniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) && (_uniCommunicator.NetID == netId))
            {
                return;
            }

            IsReconnect = true;

            _uniCommunicator.StopCommunication();
            _uniCommunicator.IsDisconnected = false;

            _uniCommunicator.StartCommunication(netId);

            // Wait until connected, or until the connection fails after connecting
            bool connecting = false;
            for (int time = 0; time < ReconnectTime; time += 10)
            {
                if (_uniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    break;
                }
                else if (_uniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connecting)
                {
                    connecting = true;
                }
                else if (connecting == true)
                {
                    break;
                }

                Thread.Sleep(10);
            }

            IsReconnect = false;
        }
        #endregion

        #region Private methods
        private void ThreadSearch(object searchIp)
        {
            int count = 0;
            UniDeviceEx.SearchDeviceInfo[] devices = new UniDeviceEx.SearchDeviceInfo[SearchDeviceMaxCount];

            int result = _uniCommunicator.SearchEthernetDevices((string)searchIp, ref count, devices, SearchTime);
            if (result != 0)
            {
                Logger.WriteLog("SearchDevice.ThreadSearch", "Failed to search devices. error code : " + result.ToString(), 1);
                count = 0;
            }

            lock (_searchDeviceList)
            {
                _searchDeviceList.Clear();
                for (int i = 0; i < count; i++)
                {
                    _searchDeviceList.Add(devices[i]);
                }
            }

            IsSearch = false;
        }
        #endregion
    }
}
