using System;
using System.IO;


namespace App.Holders
{
    /// <summary>
    /// Appends one timestamped line per event to a file per month under the user's AppData folder.
    /// Every exception is caught, so logging never throws to the caller.
    /// </summary>
    public class FileLogger
    {
        /// <summary>
        /// 로그 파일 이름
        /// </summary>
        string logFileName = "SecureLive.log";
        /// <summary>
        /// 로그 저장 폴더
        /// </summary>
        string logFolderPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CALRENIA_LIVEVIEWER");
        /// <summary>
        /// 연도와 월을 앞에 붙인 로그 파일의 전체 경로를 만든다.
        /// </summary>
        private string GetFormattedLog()
        {
            string strContext = "";
            DateTime dt = DateTime.Now;
            // Month is zero-padded, so month 3 gives "<year>.03.SecureLive.log" and each month
            // starts a new file.
            strContext = strContext + String.Format("{0}.{1:D2}.", dt.Year, dt.Month) + logFileName;
            return Path.Combine(logFolderPath, strContext);
        }

        /// <summary>
        /// eventlog module, eventlog message
        /// </summary>
        /// <param name="eventlogmodule"></param>
        /// <param name="eventlogmessage"></param>
        public void LogEvent(string eventlogmodule, string eventlogmessage)
        {
            DateTime dt = DateTime.Now;
            string data = "";
            try
            {
                // Gives "yyyy.MM.dd HH:mm:ss - " in local 24-hour time. The added ' ' leaves two
                // spaces before the module name.
                data = data + String.Format("{0}.{1:D2}.{2:D2} {3:D2}:{4:D2}:{5:D2} - ", dt.Year, dt.Month, dt.Day
                    , dt.Hour, dt.Minute, dt.Second);
                E_log_write(data + ' ' + eventlogmodule + ' ' + eventlogmessage);
            }
            catch (Exception e)
            {

            }

        }
        /// <summary>
        /// 로그 폴더를 체크해서 없으면 생성하고, 
        /// 로그 파일을 열거나 생성해서 로그 데이터를 쓰고 저장 
        /// </summary>
        /// <param name="value"></param>
        private void E_log_write(string value)
        {
            // The folder must exist first, because the append-mode StreamWriter creates a missing
            // file but not its directory.
            try
            {

                var dir = logFolderPath;
                //로그파일 위치 체크

                if (!Directory.Exists(dir))
                {
                    DirectoryInfo dirinfo = Directory.CreateDirectory(dir);
                }

                //로그파일 생성
                System.IO.StreamWriter objstreamWriter = new System.IO.StreamWriter(GetFormattedLog(), true);
                //로그파일에 내용 Write
                objstreamWriter.WriteLine(value);
                //파일 자물쇠 풀기
                objstreamWriter.Close();
            }

            catch (Exception e)
            {

            }
        }
    }
}
