namespace Quavozo.K2.GisProvider.MapNGuide.XRoute {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum BrunnelCode {
        
        /// <remarks/>
        NOTHING,
        
        /// <remarks/>
        OVER_WATER,
        
        /// <remarks/>
        UNDER_WATER,
        
        /// <remarks/>
        OVER_TRAIN,
        
        /// <remarks/>
        UNDER_TRAIN,
        
        /// <remarks/>
        OVER_STREET,
        
        /// <remarks/>
        UNDER_STREET,
        
        /// <remarks/>
        BRIDGE,
        
        /// <remarks/>
        TUNNEL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum CENVersion {
        
        /// <remarks/>
        CEN_2011,
        
        /// <remarks/>
        CEN_2012,
        
        /// <remarks/>
        CO2_DECREE_FRANCE_2011,
        
        /// <remarks/>
        AUSTRALIA_NGA_2011,
        
        /// <remarks/>
        UK_DEFRA_2014,
        
        /// <remarks/>
        AUSTRALIA_NGA_2015,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public enum CoordFormat {
        
        /// <remarks/>
        OG_GEODECIMAL,
        
        /// <remarks/>
        PTV_MERCATOR,
        
        /// <remarks/>
        PTV_GEOMINSEC,
        
        /// <remarks/>
        PTV_GEODECIMAL,
        
        /// <remarks/>
        PTV_CONFORM,
        
        /// <remarks/>
        PTV_SUPERCONFORM,
        
        /// <remarks/>
        PTV_SMARTUNITS,
        
        /// <remarks/>
        OG_SRID,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum Currency {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        EUR,
        
        /// <remarks/>
        GBP,
        
        /// <remarks/>
        DKK,
        
        /// <remarks/>
        NOK,
        
        /// <remarks/>
        SEK,
        
        /// <remarks/>
        CHF,
        
        /// <remarks/>
        PLN,
        
        /// <remarks/>
        SIT,
        
        /// <remarks/>
        SKK,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        TRY,
        
        /// <remarks/>
        USD,
        
        /// <remarks/>
        CAD,
        
        /// <remarks/>
        JPY,
        
        /// <remarks/>
        ROL,
        
        /// <remarks/>
        BGN,
        
        /// <remarks/>
        HUF,
        
        /// <remarks/>
        HRK,
        
        /// <remarks/>
        MKD,
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        BAM,
        
        /// <remarks/>
        EEK,
        
        /// <remarks/>
        CSD,
        
        /// <remarks/>
        LVL,
        
        /// <remarks/>
        LTL,
        
        /// <remarks/>
        MTL,
        
        /// <remarks/>
        MDL,
        
        /// <remarks/>
        CYP,
        
        /// <remarks/>
        ZAR,
        
        /// <remarks/>
        CZK,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum DetailLevel {
        
        /// <remarks/>
        BORDERS,
        
        /// <remarks/>
        VERY_IMPORTANT,
        
        /// <remarks/>
        STANDARD,
        
        /// <remarks/>
        LESS_IMPORTANT,
        
        /// <remarks/>
        OTHER_OPPORTUNITIES,
        
        /// <remarks/>
        ORTHOGONAL,
        
        /// <remarks/>
        ALL,
    }
}
