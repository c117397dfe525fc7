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
        [global::System.Configuration.DefaultSettingValueAttribute("No se ha podido activar el documento de Word.")]
        public string ERROR_ACTIVANDO_WORD {
            get {
                return ((string)(this["ERROR_ACTIVANDO_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error al buscar en el documento de Word.")]
        public string ERROR_BUSCANDO_EN_WORD {
            get {
                return ((string)(this["ERROR_BUSCANDO_EN_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No hay ningún documento cargado: ")]
        public string ERROR_DOCUMENTO_NO_CARGADO {
            get {
                return ((string)(this["ERROR_DOCUMENTO_NO_CARGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sólo se puede exportar a PDF una nota simple en formato TIFF.")]
        public string ERROR_EXPORTACION_PDF {
            get {
                return ((string)(this["ERROR_EXPORTACION_PDF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No se puede exportar una nota simple a TIF.")]
        public string ERROR_EXPORTACION_TIF {
            get {
                return ((string)(this["ERROR_EXPORTACION_TIF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El formato de salida no es válido.")]
        public string ERROR_FORMATO_SALIDA_ERRONEO {
            get {
                return ((string)(this["ERROR_FORMATO_SALIDA_ERRONEO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error al inicializar el analizador de notas simples.")]
        public string ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES {
            get {
                return ((string)(this["ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No se ha podido obtener el documento de Word.")]
        public string ERROR_OBTENIENDO_WORD {
            get {
                return ((string)(this["ERROR_OBTENIENDO_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error al reemplazar en el documento de Word.")]
        public string ERROR_REEMPLAZANDO_EN_WORD {
            get {
                return ((string)(this["ERROR_REEMPLAZANDO_EN_WORD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El fichero no existe: ")]
        public string ERROR_URL_NO_EXISTE {
            get {
                return ((string)(this["ERROR_URL_NO_EXISTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El fichero no tiene una extensión válida: ")]
        public string ERROR_URL_NO_VALIDA {
            get {
                return ((string)(this["ERROR_URL_NO_VALIDA"]));
            }
        }
    }
}
