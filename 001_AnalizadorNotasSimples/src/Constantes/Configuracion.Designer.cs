namespace AnalizadorNotasSimples.Constantes {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Configuracion : global::System.Configuration.ApplicationSettingsBase {
        
        private static Configuracion defaultInstance = ((Configuracion)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Configuracion())));
        
        public static Configuracion Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".TIF")]
        public string CONST_EXTENSION_TIF {
            get {
                return ((string)(this["CONST_EXTENSION_TIF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".TIFF")]
        public string CONST_EXTENSION_TIFF {
            get {
                return ((string)(this["CONST_EXTENSION_TIFF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".XML")]
        public string CONST_EXTENSION_XML {
            get {
                return ((string)(this["CONST_EXTENSION_XML"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".DOC")]
        public string CONST_EXTENSION_DOC {
            get {
                return ((string)(this["CONST_EXTENSION_DOC"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".DOCX")]
        public string CONST_EXTENSION_DOCX {
            get {
                return ((string)(this["CONST_EXTENSION_DOCX"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NumPalabras")]
        public string CONST_NUM_PALABRAS {
            get {
                return ((string)(this["CONST_NUM_PALABRAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int CONST_TIEMPO_MAXIMO {
            get {
                return ((int)(this["CONST_TIEMPO_MAXIMO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CONST_NUMERO_INTENTOS_OCR {
            get {
                return ((int)(this["CONST_NUMERO_INTENTOS_OCR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".PDF")]
        public string CONST_EXTENSION_PDF {
            get {
                return ((string)(this["CONST_EXTENSION_PDF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OVC")]
        public string CONST_CONFIGURACION_SECCION_OVC {
            get {
                return ((string)(this["CONST_CONFIGURACION_SECCION_OVC"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ACTIVADO")]
        public string CONST_CONFIGURACION_VALOR_OVC {
            get {
                return ((string)(this["CONST_CONFIGURACION_VALOR_OVC"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AnalizadorNotasSimples.ini")]
        public string CONST_FICHERO_CONFIGURACION {
            get {
                return ((string)(this["CONST_FICHERO_CONFIGURACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CONST_PALABRAS_MAXIMAS_INICIO {
            get {
                return ((int)(this["CONST_PALABRAS_MAXIMAS_INICIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CONST_PALABRAS_MAXIMO_DIRECCION {
            get {
                return ((int)(this["CONST_PALABRAS_MAXIMO_DIRECCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int CONST_MINIMO_NUMEROS_IDUFIR_REFERENCIA {
            get {
                return ((int)(this["CONST_MINIMO_NUMEROS_IDUFIR_REFERENCIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CONST_TITULARES_TIPO1 {
            get {
                return ((int)(this["CONST_TITULARES_TIPO1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int CONST_TITULARES_DNI_LONGITUD_MINIMA {
            get {
                return ((int)(this["CONST_TITULARES_DNI_LONGITUD_MINIMA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CONST_DOCUMENTO_NIF {
            get {
                return ((int)(this["CONST_DOCUMENTO_NIF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CONST_DOCUMENTO_CIF {
            get {
                return ((int)(this["CONST_DOCUMENTO_CIF"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CONST_DOCUMENTO_NIE {
            get {
                return ((int)(this["CONST_DOCUMENTO_NIE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int CONST_DOCUMENTO_OTRO {
            get {
                return ((int)(this["CONST_DOCUMENTO_OTRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CONST_MINIMO_PALABRAS_NOMBRE {
            get {
                return ((int)(this["CONST_MINIMO_PALABRAS_NOMBRE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CONST_TITULARES_TIPO2 {
            get {
                return ((int)(this["CONST_TITULARES_TIPO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CONST_TITULARES_TIPO3 {
            get {
                return ((int)(this["CONST_TITULARES_TIPO3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int CONST_TITULARES_TIPO4 {
            get {
                return ((int)(this["CONST_TITULARES_TIPO4"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int CONST_POSICION_MAXIMA_DESDE_INICIO {
            get {
                return ((int)(this["CONST_POSICION_MAXIMA_DESDE_INICIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int CONST_TITULARES_NOMBRE_LONGITUD_MINIMA {
            get {
                return ((int)(this["CONST_TITULARES_NOMBRE_LONGITUD_MINIMA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int CONST_PALABRAS_MAXIMO_NOMBRE {
            get {
                return ((int)(this["CONST_PALABRAS_MAXIMO_NOMBRE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int CONST_MINIMO_NUMEROS_DNI {
            get {
                return ((int)(this["CONST_MINIMO_NUMEROS_DNI"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int CONST_MINIMAS_LETRAS_CARGA {
            get {
                return ((int)(this["CONST_MINIMAS_LETRAS_CARGA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD {
            get {
                return ((int)(this["CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int CONST_MINIMAS_LETRAS_CARGA_CORTA {
            get {
                return ((int)(this["CONST_MINIMAS_LETRAS_CARGA_CORTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int CONST_FECHA_LONGITUD_MINIMA {
            get {
                return ((int)(this["CONST_FECHA_LONGITUD_MINIMA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int CONST_FINCAS_MUNICIPIO_LONGITUD_MINIMA {
            get {
                return ((int)(this["CONST_FINCAS_MUNICIPIO_LONGITUD_MINIMA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int CONST_MINIMAS_LETRAS_CARGA_LARGO {
            get {
                return ((int)(this["CONST_MINIMAS_LETRAS_CARGA_LARGO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CONST_NUMERO_PARRAFOS_DESCRIPCION_FINCA_PARA_REGISTRALES {
            get {
                return ((int)(this["CONST_NUMERO_PARRAFOS_DESCRIPCION_FINCA_PARA_REGISTRALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES {
            get {
                return ((int)(this["CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AnalizadorNotasSimplesTokensAnadir.ini")]
        public string CONST_FICHERO_TOKENS_SIGUIENTES {
            get {
                return ((string)(this["CONST_FICHERO_TOKENS_SIGUIENTES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AnalizadorNotasSimplesTokens.ini")]
        public string CONST_FICHERO_TOKENS {
            get {
                return ((string)(this["CONST_FICHERO_TOKENS"]));
            }
        }
    }
}
