/*
 * Holds the data for one video entry so a WPF view can bind to it. The data covers its path, image
 * source, name, duration, size, and sent and checked flags. Only IsChecked and SetNotSended raise
 * PropertyChanged, so a bound view refreshes only for those two. Other properties changed after
 * binding stay stale until the view rebinds.
 */
using System;
using System.ComponentModel;

namespace talrevan
{
   #region 視訊物件
    public class VideoObj : INotifyPropertyChanged
    {
        #region 屬性變更通知
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name only when at least one handler is attached;
        /// with no subscribers nothing happens.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// 物件印記
        /// </summary>
        private Guid _MyID = Guid.NewGuid();

        #region 物件屬性
        public bool _sending = false;
        public bool Sending { get { return _sending; } set { _sending = value; } }            
        public string _imgsrc;
        public string _mccsrc;
        public Guid MyID { get { return _MyID; } set { _MyID = value; } }       
        public string IMGSRC { get { return _imgsrc; } set { _imgsrc = value; } }
        /// <summary>
        /// Builds a new Uri from _imgsrc on every read; the Uri constructor throws on a null or
        /// malformed string.
        /// </summary>
        public Uri GETIMGSRC { get { return new Uri(_imgsrc); } }
        private string _FName;
        public string FName { get { return _FName; } set { _FName = value; } }

        private int _H = 0;
        public int H { get { return _H; } set { _H = value; } }
        private int _M = 0;
        public int M { get { return _M; } set { _M = value; } }
        private int _S = 0;
        public int S { get { return _S; } set { _S = value; } }
        private int _sizeMB = 0;
        public string SizeTxt
        {
            // Reports whole megabytes, so a SizeMB of 12 shows as "12MB".
            get { return (_sizeMB.ToString() + "MB"); }
        }
        public string TimeTxt
        {
            get {
                // Each part is zero-padded to two digits: H=3, M=12, S=5 gives "时长：03:12:05".
                string hs=(H >= 10) ? H.ToString() : "0" + H.ToString();
                string ms = (M >= 10) ? M.ToString() : "0" + M.ToString();
                string ss = (S >= 10) ? S.ToString() : "0" + S.ToString();
                return string.Format("时长：{0}:{1}:{2}", hs, ms, ss);
            }
        }
       

        public bool _isnotsended = true;
        /// <summary>
        /// Write-only; it notifies under the name IsNotSend because that derived property is what
        /// views bind to.
        /// </summary>
        public bool SetNotSended
        {
            set
            {
                _isnotsended = value;
                OnPropertyChanged("IsNotSend");
            }
        }
        public System.Windows.Visibility IsNotSend
        {
            get
            {
                // False maps to Hidden rather than Collapsed, so the element keeps its layout
                // space.
                return _isnotsended ? 
                    System.Windows.Visibility.Visible : 
                    System.Windows.Visibility.Hidden;
            }
        }
        public int SizeMB { get { return _sizeMB; } set { _sizeMB= value; } }
                private bool _isSended = false;
        public bool IsSended { get { return _isSended; } set { _isSended = value; } }

        private bool _isChecked = false;
        /// <summary>
        /// 是否勾選該物件
        /// </summary>
        public bool IsChecked 
        { 
            get { return _isChecked; }
            // Notifies on every assignment, even when the value is unchanged.
            set { 
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            } 
        }

        private string _filepath = "";
        public string Filepath { get { return _filepath; } set { _filepath = value; } }
       #endregion
    }
    #endregion
}
