namespace Model.MSql {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void DataSaveCompletedEventHandler(object sender, DataSaveCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void get_dsCompletedEventHandler(object sender, get_dsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void get_noCompletedEventHandler(object sender, get_noCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void get_stringCompletedEventHandler(object sender, get_stringCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void getdsCompletedEventHandler(object sender, getdsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void getstringCompletedEventHandler(object sender, getstringCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class DataSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal DataSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class get_dsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal get_dsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class get_noCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal get_noCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class get_stringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal get_stringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class getdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class getstringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getstringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
