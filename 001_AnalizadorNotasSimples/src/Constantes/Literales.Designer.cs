namespace AnalizadorNotasSimples.Constantes {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Literales : global::System.Configuration.ApplicationSettingsBase {
        
        private static Literales defaultInstance = ((Literales)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Literales())));
        
        public static Literales Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A")]
        public string CONST_A {
            get {
                return ((string)(this["CONST_A"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AFECCION FISCAL")]
        public string CONST_AFECCION_FISCAL {
            get {
                return ((string)(this["CONST_AFECCION_FISCAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DE")]
        public string CONST_DE {
            get {
                return ((string)(this["CONST_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EL")]
        public string CONST_EL {
            get {
                return ((string)(this["CONST_EL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ADMINISTRATIVO")]
        public string CONST_EMBARGO_ADMINISTRATIVO {
            get {
                return ((string)(this["CONST_EMBARGO_ADMINISTRATIVO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("JUDICIAL")]
        public string CONST_EMBARGO_JUDICIAL {
            get {
                return ((string)(this["CONST_EMBARGO_JUDICIAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CON ANEJOS")]
        public string CONST_ETIQUETA_CON_ANEJOS {
            get {
                return ((string)(this["CONST_ETIQUETA_CON_ANEJOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EXENTO")]
        public string CONST_ETIQUETA_EXENTO {
            get {
                return ((string)(this["CONST_ETIQUETA_EXENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RUSTICA")]
        public string CONST_ETIQUETA_RUSTICA {
            get {
                return ((string)(this["CONST_ETIQUETA_RUSTICA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("URBANA")]
        public string CONST_ETIQUETA_URBANA {
            get {
                return ((string)(this["CONST_ETIQUETA_URBANA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA")]
        public string CONST_FINCA {
            get {
                return ((string)(this["CONST_FINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA DE")]
        public string CONST_FINCA_DE {
            get {
                return ((string)(this["CONST_FINCA_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA:")]
        public string CONST_FINCA_DOS_PUNTOS {
            get {
                return ((string)(this["CONST_FINCA_DOS_PUNTOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IDENTIFICACION:")]
        public string CONST_IDENTIFICACION {
            get {
                return ((string)(this["CONST_IDENTIFICACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IDUFIR")]
        public string CONST_IDUFIR {
            get {
                return ((string)(this["CONST_IDUFIR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NÚMERO")]
        public string CONST_NUMERO1 {
            get {
                return ((string)(this["CONST_NUMERO1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NUMERO")]
        public string CONST_NUMERO2 {
            get {
                return ((string)(this["CONST_NUMERO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NUM")]
        public string CONST_NUMERO3 {
            get {
                return ((string)(this["CONST_NUMERO3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NÚM")]
        public string CONST_NUMERO4 {
            get {
                return ((string)(this["CONST_NUMERO4"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nº")]
        public string CONST_NUMERO5 {
            get {
                return ((string)(this["CONST_NUMERO5"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NUMEROS")]
        public string CONST_NUMEROS {
            get {
                return ((string)(this["CONST_NUMEROS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PARTES_INDIVISAS")]
        public string CONST_PARTES_INDIVISAS {
            get {
                return ((string)(this["CONST_PARTES_INDIVISAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("REPARTIR")]
        public string CONST_REPARTIR {
            get {
                return ((string)(this["CONST_REPARTIR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AFECCIONES")]
        public string CONST_TIPO_CARGA_AFECCIONES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_AFECCIONES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ARRENDAMIENTOS FINANCIEROS")]
        public string CONST_TIPO_CARGA_ARRENDAMIENTOS_FINANCIEROS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ARRENDAMIENTOS_FINANCIEROS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ASIENTOS DE PRESENTACION")]
        public string CONST_TIPO_CARGA_ASIENTOS_PRESENTACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ASIENTOS_PRESENTACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS URBANISTICAS")]
        public string CONST_TIPO_CARGA_CARGAS_URBANISTICAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_CARGAS_URBANISTICAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CENSOS")]
        public string CONST_TIPO_CARGA_CENSOS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_CENSOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CERTIFICACIONES")]
        public string CONST_TIPO_CARGA_CERTIFICACIONES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_CERTIFICACIONES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CONCURSOS DE ACREEDORES")]
        public string CONST_TIPO_CARGA_CONCURSOS_ACREEDORES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_CONCURSOS_ACREEDORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CONDICIONES RESOLUTORIAS")]
        public string CONST_TIPO_CARGA_CONDICIONES_RESOLUTORIAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_CONDICIONES_RESOLUTORIAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EMBARGOS")]
        public string CONST_TIPO_CARGA_EMBARGOS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_EMBARGOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AFECCION:")]
        public string CONST_TIPO_CARGA_ETIQUETA_AFECCIONES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_AFECCIONES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ARRENDAMIENTO FINANCIERO:")]
        public string CONST_TIPO_CARGA_ETIQUETA_ARRENDAMIENTOS_FINANCIEROS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_ARRENDAMIENTOS_FINANCIEROS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ASIENTO DE PRESENTACION:")]
        public string CONST_TIPO_CARGA_ETIQUETA_ASIENTOS_PRESENTACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_ASIENTOS_PRESENTACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS URBANISTICAS:")]
        public string CONST_TIPO_CARGA_ETIQUETA_CARGAS_URBANISTICAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_CARGAS_URBANISTICAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CENSO:")]
        public string CONST_TIPO_CARGA_ETIQUETA_CENSOS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_CENSOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CERTIFICACION:")]
        public string CONST_TIPO_CARGA_ETIQUETA_CERTIFICACIONES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_CERTIFICACIONES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CONCURSO DE ACREEDORES:")]
        public string CONST_TIPO_CARGA_ETIQUETA_CONCURSOS_ACREEDORES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_CONCURSOS_ACREEDORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CONDICION RESOLUTORIA:")]
        public string CONST_TIPO_CARGA_ETIQUETA_CONDICIONES_RESOLUTORIAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_CONDICIONES_RESOLUTORIAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EMBARGO:")]
        public string CONST_TIPO_CARGA_ETIQUETA_EMBARGOS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_EMBARGOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HIPOTECA:")]
        public string CONST_TIPO_CARGA_ETIQUETA_HIPOTECAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_HIPOTECAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SERVIDUMBRE:")]
        public string CONST_TIPO_CARGA_ETIQUETA_SERVIDUMBRES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_ETIQUETA_SERVIDUMBRES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HIPOTECAS")]
        public string CONST_TIPO_CARGA_HIPOTECAS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AMPLIACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AMPLIACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION_ETIQUETA {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION_ETIQUETA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MODIFICACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MODIFICACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION_ETIQUETA {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION_ETIQUETA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NOVACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_NOVACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_NOVACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NOVACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_NOVACION_ETIQUETA {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_NOVACION_ETIQUETA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SUBROGACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SUBROGACION")]
        public string CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION_ETIQUETA {
            get {
                return ((string)(this["CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION_ETIQUETA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PAGOS")]
        public string CONST_TIPO_CARGA_PAGOS {
            get {
                return ((string)(this["CONST_TIPO_CARGA_PAGOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SERVIDUMBRES")]
        public string CONST_TIPO_CARGA_SERVIDUMBRES {
            get {
                return ((string)(this["CONST_TIPO_CARGA_SERVIDUMBRES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RUSTICA")]
        public string CONST_TIPO_FINCA_RUSTICA {
            get {
                return ((string)(this["CONST_TIPO_FINCA_RUSTICA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("URBANA")]
        public string CONST_TIPO_FINCA_URBANA {
            get {
                return ((string)(this["CONST_TIPO_FINCA_URBANA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CONCESION ADMINISTRATIVA")]
        public string CONST_TIPO_PARTICIPACION_CONCESIONADMINISTRATIVA {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_CONCESIONADMINISTRATIVA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DERECHO DE SUPERFICIE")]
        public string CONST_TIPO_PARTICIPACION_DERECHOSUPERFICIE {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_DERECHOSUPERFICIE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NUDA PROPIEDAD")]
        public string CONST_TIPO_PARTICIPACION_NUDAPROPIEDAD {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_NUDAPROPIEDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PLENO DOMINIO")]
        public string CONST_TIPO_PARTICIPACION_PLENODOMINIO {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_PLENODOMINIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("USO O HABITACION")]
        public string CONST_TIPO_PARTICIPACION_USOHABITACION {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_USOHABITACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("USUFRUCTO")]
        public string CONST_TIPO_PARTICIPACION_USUFRUCTO {
            get {
                return ((string)(this["CONST_TIPO_PARTICIPACION_USUFRUCTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GANANCIAL")]
        public string CONST_TIPO_REGIMEN_GANANCIAL {
            get {
                return ((string)(this["CONST_TIPO_REGIMEN_GANANCIAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PRIVATIVO")]
        public string CONST_TIPO_REGIMEN_PRIVATIVO {
            get {
                return ((string)(this["CONST_TIPO_REGIMEN_PRIVATIVO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULAR:")]
        public string CONST_TITULAR {
            get {
                return ((string)(this["CONST_TITULAR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Y")]
        public string CONST_Y {
            get {
                return ((string)(this["CONST_Y"]));
            }
        }
    }
}
