namespace AnalizadorNotasSimples.Constantes {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Errores : global::System.Configuration.ApplicationSettingsBase {
        
        private static Errores defaultInstance = ((Errores)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Errores())));
        
        public static Errores Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_ACTIVANDO_WORD")]
        public string ERROR_ACTIVANDO_WORD {
            get {
                return ((string)(this["ERROR_ACTIVANDO_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_BUSCANDO_EN_WORD")]
        public string ERROR_BUSCANDO_EN_WORD {
            get {
                return ((string)(this["ERROR_BUSCANDO_EN_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_DOCUMENTO_NO_CARGADO")]
        public string ERROR_DOCUMENTO_NO_CARGADO {
            get {
                return ((string)(this["ERROR_DOCUMENTO_NO_CARGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_EXPORTACION_PDF")]
        public string ERROR_EXPORTACION_PDF {
            get {
                return ((string)(this["ERROR_EXPORTACION_PDF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_EXPORTACION_TIF")]
        public string ERROR_EXPORTACION_TIF {
            get {
                return ((string)(this["ERROR_EXPORTACION_TIF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_FORMATO_SALIDA_ERRONEO")]
        public string ERROR_FORMATO_SALIDA_ERRONEO {
            get {
                return ((string)(this["ERROR_FORMATO_SALIDA_ERRONEO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES")]
        public string ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES {
            get {
                return ((string)(this["ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_OBTENIENDO_WORD")]
        public string ERROR_OBTENIENDO_WORD {
            get {
                return ((string)(this["ERROR_OBTENIENDO_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_REEMPLAZANDO_EN_WORD")]
        public string ERROR_REEMPLAZANDO_EN_WORD {
            get {
                return ((string)(this["ERROR_REEMPLAZANDO_EN_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_URL_NO_EXISTE")]
        public string ERROR_URL_NO_EXISTE {
            get {
                return ((string)(this["ERROR_URL_NO_EXISTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ERROR_URL_NO_VALIDA")]
        public string ERROR_URL_NO_VALIDA {
            get {
                return ((string)(this["ERROR_URL_NO_VALIDA"]));
            }
        }
    }
}
