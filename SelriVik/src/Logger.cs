/*
 * Writes timestamped log lines to one file per day under a configurable folder, keeps the most
 * recent written records in memory for callers to poll, and deletes old .log files. WriteLog
 * filters by level, builds the path from DirectoryPath, FileName and today's date, writes the line
 * and then queues a LogData record that GetLogHistory hands back oldest first. All state is
 * static, so every caller shares one folder, one filter level and one history queue.
 * StartThreadKeepingLog runs a background sweep that calls RemoveLogFileBeforeKeepDay with LogDay
 * every six hours until StopThreadKeepingLog ends it.
 */
namespace SelriVik
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;

    using static EMotionProjectWizard.EMotion;

    public class Logger
    {
        /// <summary>
        /// One written log line as kept in the history queue; time holds the same stamp text that
        /// went into the file.
        /// </summary>
        public struct LogData
        {
            public uint   logLevel;

            public string time;

            public string summary;

            public string desc;
        }

        /// <summary>
        /// Background sweep thread; it is null while no sweep runs, which is how
        /// StartThreadKeepingLog avoids starting a second one.
        /// </summary>
        private static Thread threadKeepLog = null;
        /// <summary>
        /// The sweep loop reads this once per pass, so at most once every six hours.
        /// </summary>
        private static bool threadLoopKeepLogFlag = false;
        /// <summary>
        /// Holds at most 21 records, because WriteLog drops the oldest only when more than 20 are
        /// already queued. Records leave only through GetLogHistory or that trimming.
        /// </summary>
        private static Queue<LogData> _logHistory { get; set; } = new Queue<LogData>();

        public static string DirectoryPath { get; set; }
        public static string FileName { get; set; }
        /// <summary>
        /// A line is written only when its level is at or below this value. For example, with 3 the
        /// levels 0 to 3 are written and level 4 is dropped; with the default 0 only level 0
        /// passes.
        /// </summary>
        public static uint LogRefLevel { get; set; }
        /// <summary>
        /// Age in days that the sweep thread passes to RemoveLogFileBeforeKeepDay.
        /// </summary>
        public static uint LogDay { get; set; }

        /// <summary>
        /// Named forms of the levels callers pass: 1 command failed, 2 exception, 3 not connected
        /// or bad input, 4 event or information (see LogLevel and LOG_LEVEL).
        /// </summary>
        public const uint LOG_TYPE_RESULT = 1;
        /// <summary>
        /// Same value as LogType.Warning and Level.ERROR, so the filter and the written line treat
        /// them alike.
        /// </summary>
        public const uint LOG_TYPE_ERROR = 3;

        /// <summary>
        /// Error is 1 here while Level.ERROR is 3; Information and Memo share 4, so neither the
        /// filter nor the written line can tell those two apart.
        /// </summary>
        public static class LogType
        {
            public const uint Error = 1;
            public const uint Warning = 3;
            public const uint Information = 4;
            public const uint Memo = 4;
        }

        /// <summary>
        /// ERROR and WARN share the value 3, so they are the same enum value and compare equal.
        /// </summary>
        public enum Level
        {
            ERROR = 3,
            WARN = 3,
            INFO = 4,
        }

        /// <summary>
        /// The working directory is read once, at type initialization, so a later change of working
        /// directory does not move the log folder.
        /// </summary>
        static Logger()
        {
            DirectoryPath = Directory.GetCurrentDirectory() + @"\Log";
            FileName = "";
            LogRefLevel = 0;
            LogDay = 30;
        }
        /// <summary>
        /// The time part reads like 13:05:09:007: the milliseconds are joined with a colon and
        /// padded to three digits.
        /// </summary>
        private static string GetDateTime()
        {
            DateTime dt = DateTime.Now;
            return dt.ToString("yyyy-MM-dd HH:mm:ss") + ":" + dt.Millisecond.ToString("000");
        }

        public static void WriteLog(string summary, string content, uint logLevel)
        {
            // Skipped lines cause no file work and add no history record.
            if (Logger.LogRefLevel < logLevel)
                return;

            string dirPath = Logger.DirectoryPath;
            string filePath;
            // FileName is read before the try block, so it must not be null. An empty name gives
            // "yyyyMMdd.log" and a name "Run" gives "Run_yyyyMMdd.log", so a new file starts on
            // each calendar day.
            if (Logger.FileName.Equals(""))
            {
                filePath = dirPath + @"\" + DateTime.Today.ToString("yyyyMMdd") + ".log";
            }
            else
            {
                filePath = dirPath + @"\" + Logger.FileName + "_" + DateTime.Today.ToString("yyyyMMdd") + ".log";
            }

            DirectoryInfo di = new DirectoryInfo(dirPath);
            FileInfo fi = new FileInfo(filePath);

            // Any IO failure, whether creating the folder, opening the file or writing, goes to
            // Trace only; the caller gets no error, and no history record is added.
            try
            {
                if (!di.Exists)
                    Directory.CreateDirectory(dirPath);

                string strLevel = "Log level: " + logLevel.ToString();
                string strDateTime = GetDateTime();

                // A missing file is created by a new writer and an existing one is opened for
                // appending; both branches write the same line and history record.
                if (!fi.Exists)
                    using (StreamWriter sw = new StreamWriter(filePath))
                    {
                        // The resulting line has the form "[stamp] [Log level: 4] summary :
                        // content".
                        string content2 = string.Format("[{0}] [{1}] {2} : {3}", strDateTime, strLevel, summary, content);
                        sw.WriteLine(content2);
                        sw.Close();

                        // The trim runs before the enqueue: with 21 records queued, one is dropped
                        // and the new one brings the count back to 21.
                        if (Logger._logHistory.Count > 20)
                            Logger._logHistory.Dequeue();

                        LogData logData;
                        logData.logLevel = logLevel;
                        logData.time = strDateTime;
                        logData.summary = summary;
                        logData.desc = content;

                        // The record is queued only after WriteLine returned, so the history holds
                        // only lines that were written.
                        Logger._logHistory.Enqueue(logData);
                    }
                else
                    using (StreamWriter sw = File.AppendText(filePath))
                    {
                        string content2 = string.Format("[{0}] [{1}] {2} : {3}", strDateTime, strLevel, summary, content);
                        sw.WriteLine(content2);
                        sw.Close();

                        if (_logHistory.Count > 20)
                            _logHistory.Dequeue();

                        LogData logData;
                        logData.logLevel = logLevel;
                        logData.time = strDateTime;
                        logData.summary = summary;
                        logData.desc = content;

                        _logHistory.Enqueue(logData);
                    }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "Logger.WriteLog");
            }
        }

        /// <summary>
        /// Status records the user switched on; level 0 always passes the filter.
        /// </summary>
        public static void WriteLog(string summary, string content)
        {
            WriteLog(summary, content, 0);
        }

        /// <summary>
        /// Pops the oldest record, so each record is returned once. On an empty queue the out
        /// values are 0 and empty strings and the result is false, so a caller drains the history
        /// by looping until it gets false.
        /// </summary>
        public static bool GetLogHistory(out uint logLevel, out string time, out string summary, out string desc)
        {
            bool bSuccess = false;

            if (_logHistory.Count > 0)
            {
                var logData = _logHistory.Dequeue();
                logLevel = logData.logLevel;
                time = logData.time;
                summary = logData.summary;
                desc = logData.desc;
                bSuccess = true;
            }
            else
            {
                logLevel = 0;
                time = "";
                summary = "";
                desc = "";
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Performs the same existence check that WriteLog makes on every write, and reports
        /// failures to Trace only.
        /// </summary>
        public static void CreateLogDirectory()
        {
            DirectoryInfo di = new DirectoryInfo(Logger.DirectoryPath);
            try
            {
                if (!di.Exists)
                    Directory.CreateDirectory(Logger.DirectoryPath);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "Logger.CreateLogDirectory");
            }
        }

        /// <summary>
        /// Returns -1 for a year above 9999 and -2 for a month above 12. Every other path returns
        /// 0, including a missing folder and a failed delete; month 0 passes the checks.
        /// </summary>
        public static int RemoveLogDirMonth(uint year, uint month)
        {
            if (year > 9999)
                return -1;

            if (month > 12)
                return -2;

            // Zero-padded folder path; for example, year 7 and month 3 give DirectoryPath\0007\03.
            string dirPath = Logger.DirectoryPath + @"\" + string.Format("{0:D4}", year) + @"\" + string.Format("{0:D2}", month);
            DirectoryInfo di = new DirectoryInfo(dirPath);
            try
            {
                if (!di.Exists)
                    return 0;

                // DirectoryInfo.Delete() without arguments removes only an empty folder; a folder
                // that still holds files throws, and the catch below turns that into a return of
                // 0.
                di.Delete();
            }
            catch
            {
                ;
            }
            return 0;
        }

        /// <summary>
        /// .log files directly in DirectoryPath are examined, as are those two folder levels below
        /// it when both parent folders were also created before the cutoff.
        /// </summary>
        public static void RemoveLogFileBeforeKeepDay(uint keepDay)
        {
            // Negating a uint yields a long, so keepDay 30 moves the cutoff 30 days back from the
            // current moment, time of day included.
            DateTime applyDay = DateTime.Now.AddDays(-keepDay);
            DirectoryInfo di = new DirectoryInfo(DirectoryPath);

            try
            {
                // An exception at any step silently ends the rest of the sweep; files already
                // deleted stay deleted.
                RemoveLogFilesBefore(di, applyDay);

                foreach (var path in di.GetDirectories())
                {
                    if (path.CreationTime < applyDay)
                    {
                        foreach (var path2 in path.GetDirectories())
                        {
                            if (path2.CreationTime < applyDay)
                            {
                                RemoveLogFilesBefore(path2, applyDay);
                            }
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Deletes the .log files directly in dir that were created before applyDay.
        /// </summary>
        private static void RemoveLogFilesBefore(DirectoryInfo dir, DateTime applyDay)
        {
            foreach (var file in dir.GetFiles())
            {
                // The comparison is case-sensitive, so a file ending in ".LOG" is kept.
                if (file.Extension != ".log")
                    continue;

                // CreationTime decides, not the last write, so a file that is still being appended
                // to counts from when it was created.
                if (file.CreationTime < applyDay)
                {
                    file.Delete();
                }
            }
        }

        public static void StartThreadKeepingLog()
        {
            if (Logger.threadKeepLog == null)
            {
                Logger.threadLoopKeepLogFlag = true;
                Logger.threadKeepLog = new Thread(new ThreadStart(Logger.LoopRemoveLogBeforeKeepingday));
                Logger.threadKeepLog.Start();
            }
        }

        public static void StopThreadKeepingLog()
        {
            if (Logger.threadKeepLog != null)
            {
                // The loop would see the cleared flag only after its six-hour sleep, so the thread
                // is also aborted; nulling the field lets a later Start create a new thread.
                Logger.threadLoopKeepLogFlag = false;
                Logger.threadKeepLog.Abort();
                Logger.threadKeepLog = null;
            }
        }

        private static void LoopRemoveLogBeforeKeepingday()
        {
            while (Logger.threadLoopKeepLogFlag)
            {
                Logger.RemoveLogFileBeforeKeepDay(Logger.LogDay);
                // The sweep runs before the sleep, so one sweep happens as soon as the thread
                // starts.
                Thread.Sleep(TimeSpan.FromHours(6));
            }
        }
    }
}
