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
}
