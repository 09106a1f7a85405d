namespace Quavozo.K2.GisProvider.MapNGuide.XRoute {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XRouteException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XServiceException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IllegalParameterException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParameterNotSetException))]
    public class BusinessException : BaseException {
    }
}
