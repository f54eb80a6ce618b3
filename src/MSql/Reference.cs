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
}
