namespace Model.WebUF {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_CGRKCompletedEventHandler(object sender, UF_CGRKCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_CLCKCompletedEventHandler(object sender, UF_CLCKCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_CLCK1CompletedEventHandler(object sender, UF_CLCK1CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_HZSKCompletedEventHandler(object sender, UF_HZSKCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_HZSK_DelCompletedEventHandler(object sender, UF_HZSK_DelCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_PZCompletedEventHandler(object sender, UF_PZCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_SKCompletedEventHandler(object sender, UF_SKCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_SK_DelCompletedEventHandler(object sender, UF_SK_DelCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_XSDDCompletedEventHandler(object sender, UF_XSDDCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_XSFPCompletedEventHandler(object sender, UF_XSFPCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_ZXFKCompletedEventHandler(object sender, UF_ZXFKCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public delegate void UF_ZXYFCompletedEventHandler(object sender, UF_ZXYFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9136")]
    public partial class UF_CGRKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_CGRKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_CLCKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_CLCKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_CLCK1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_CLCK1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_HZSKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_HZSKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_HZSK_DelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_HZSK_DelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_PZCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_PZCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_SKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_SKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_SK_DelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_SK_DelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_XSDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_XSDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_XSFPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_XSFPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_ZXFKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_ZXFKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    public partial class UF_ZXYFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal UF_ZXYFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
