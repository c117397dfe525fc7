namespace AnalizadorNotasSimples.Constantes {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Tokens : global::System.Configuration.ApplicationSettingsBase {
        
        private static Tokens defaultInstance = ((Tokens)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Tokens())));
        
        public static Tokens Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_ALTA")]
        public string CONST_COMUNES_ALTA {
            get {
                return ((string)(this["CONST_COMUNES_ALTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_ANTE")]
        public string CONST_COMUNES_ANTE {
            get {
                return ((string)(this["CONST_COMUNES_ANTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_AUTORIZADA")]
        public string CONST_COMUNES_AUTORIZADA {
            get {
                return ((string)(this["CONST_COMUNES_AUTORIZADA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_BAJA")]
        public string CONST_COMUNES_BAJA {
            get {
                return ((string)(this["CONST_COMUNES_BAJA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_DON")]
        public string CONST_COMUNES_DON {
            get {
                return ((string)(this["CONST_COMUNES_DON"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_FECHA_INSCRIPCION")]
        public string CONST_COMUNES_FECHA_INSCRIPCION {
            get {
                return ((string)(this["CONST_COMUNES_FECHA_INSCRIPCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_FECHA_PROTOCOLO")]
        public string CONST_COMUNES_FECHA_PROTOCOLO {
            get {
                return ((string)(this["CONST_COMUNES_FECHA_PROTOCOLO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_FOLIO")]
        public string CONST_COMUNES_FOLIO {
            get {
                return ((string)(this["CONST_COMUNES_FOLIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_INSCRIPCION")]
        public string CONST_COMUNES_INSCRIPCION {
            get {
                return ((string)(this["CONST_COMUNES_INSCRIPCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_JUZGADO")]
        public string CONST_COMUNES_JUZGADO {
            get {
                return ((string)(this["CONST_COMUNES_JUZGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_LIBRO")]
        public string CONST_COMUNES_LIBRO {
            get {
                return ((string)(this["CONST_COMUNES_LIBRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_NOTARIO")]
        public string CONST_COMUNES_NOTARIO {
            get {
                return ((string)(this["CONST_COMUNES_NOTARIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_NUMERO_PROTOCOLO")]
        public string CONST_COMUNES_NUMERO_PROTOCOLO {
            get {
                return ((string)(this["CONST_COMUNES_NUMERO_PROTOCOLO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_NUMERO_PROTOCOLO2")]
        public string CONST_COMUNES_NUMERO_PROTOCOLO2 {
            get {
                return ((string)(this["CONST_COMUNES_NUMERO_PROTOCOLO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_NUMERO_PROTOCOLO3")]
        public string CONST_COMUNES_NUMERO_PROTOCOLO3 {
            get {
                return ((string)(this["CONST_COMUNES_NUMERO_PROTOCOLO3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_OTRA_ESCRITURA")]
        public string CONST_COMUNES_OTRA_ESCRITURA {
            get {
                return ((string)(this["CONST_COMUNES_OTRA_ESCRITURA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_TOMO")]
        public string CONST_COMUNES_TOMO {
            get {
                return ((string)(this["CONST_COMUNES_TOMO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COMUNES_TOMO_LIBRO_FOLIO")]
        public string CONST_COMUNES_TOMO_LIBRO_FOLIO {
            get {
                return ((string)(this["CONST_COMUNES_TOMO_LIBRO_FOLIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS")]
        public string CONST_SECCION_CARGAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ADMINISTRADOR_CONCURSAL")]
        public string CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ADMINISTRADOR_CONCURSAL_LIMITE")]
        public string CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL_LIMITE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL_LIMITE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_BENEFICIARIO")]
        public string CONST_SECCION_CARGAS_BENEFICIARIO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_BENEFICIARIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_BENEFICIARIO_LIMITE")]
        public string CONST_SECCION_CARGAS_BENEFICIARIO_LIMITE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_BENEFICIARIO_LIMITE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_BENEFICIARIO_SE_HA_SUBROGADO")]
        public string CONST_SECCION_CARGAS_BENEFICIARIO_SE_HA_SUBROGADO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_BENEFICIARIO_SE_HA_SUBROGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_BENEFICIARIO_SUBROGADO")]
        public string CONST_SECCION_CARGAS_BENEFICIARIO_SUBROGADO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_BENEFICIARIO_SUBROGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_CANTIDADES_TITULO")]
        public string CONST_SECCION_CARGAS_CANTIDADES_TITULO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_CANTIDADES_TITULO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_COSTAS")]
        public string CONST_SECCION_CARGAS_COSTAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_COSTAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_COSTAS_DE")]
        public string CONST_SECCION_CARGAS_COSTAS_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_COSTAS_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_DESDE")]
        public string CONST_SECCION_CARGAS_DESDE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_DESDE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_DIARIO")]
        public string CONST_SECCION_CARGAS_DIARIO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_DIARIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ENTIDAD")]
        public string CONST_SECCION_CARGAS_ENTIDAD {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ENTIDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_AFECCION")]
        public string CONST_SECCION_CARGAS_ES_AFECCION {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_AFECCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_AFECCION_SOLO")]
        public string CONST_SECCION_CARGAS_ES_AFECCION_SOLO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_AFECCION_SOLO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_ARRENDAMIENTO_FINANCIERO")]
        public string CONST_SECCION_CARGAS_ES_ARRENDAMIENTO_FINANCIERO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_ARRENDAMIENTO_FINANCIERO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_ASIENTO_PRESENTACION")]
        public string CONST_SECCION_CARGAS_ES_ASIENTO_PRESENTACION {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_ASIENTO_PRESENTACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CARGA_URBANISTICA")]
        public string CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CARGA_URBANISTICA_ADICIONAL")]
        public string CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA_ADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA_ADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CENSO")]
        public string CONST_SECCION_CARGAS_ES_CENSO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CENSO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CERTIFICACION")]
        public string CONST_SECCION_CARGAS_ES_CERTIFICACION {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CERTIFICACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CONCURSO_ACREEDORES")]
        public string CONST_SECCION_CARGAS_ES_CONCURSO_ACREEDORES {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CONCURSO_ACREEDORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_CONDICION_RESOLUTORIA")]
        public string CONST_SECCION_CARGAS_ES_CONDICION_RESOLUTORIA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_CONDICION_RESOLUTORIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_EMBARGO")]
        public string CONST_SECCION_CARGAS_ES_EMBARGO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_EMBARGO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_HIPOTECA")]
        public string CONST_SECCION_CARGAS_ES_HIPOTECA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_HIPOTECA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_HIPOTECA_MODIFICACIONES")]
        public string CONST_SECCION_CARGAS_ES_HIPOTECA_MODIFICACIONES {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_HIPOTECA_MODIFICACIONES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_OTRAS")]
        public string CONST_SECCION_CARGAS_ES_OTRAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_OTRAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_OTRAS_PROCEDENCIA")]
        public string CONST_SECCION_CARGAS_ES_OTRAS_PROCEDENCIA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_OTRAS_PROCEDENCIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_PAGOS")]
        public string CONST_SECCION_CARGAS_ES_PAGOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_PAGOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_SERVIDUMBRE")]
        public string CONST_SECCION_CARGAS_ES_SERVIDUMBRE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_SERVIDUMBRE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_SERVIDUMBRE2")]
        public string CONST_SECCION_CARGAS_ES_SERVIDUMBRE2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_SERVIDUMBRE2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_SERVIDUMBRE2_PERMITIDOS")]
        public string CONST_SECCION_CARGAS_ES_SERVIDUMBRE2_PERMITIDOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_SERVIDUMBRE2_PERMITIDOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_ES_SERVIDUMBRE_DELIMITADORES")]
        public string CONST_SECCION_CARGAS_ES_SERVIDUMBRE_DELIMITADORES {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_ES_SERVIDUMBRE_DELIMITADORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_FECHA")]
        public string CONST_SECCION_CARGAS_FECHA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_FECHA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_FECHA_ASIENTO")]
        public string CONST_SECCION_CARGAS_FECHA_ASIENTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_FECHA_ASIENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_FECHA_PROCEDIMIENTO")]
        public string CONST_SECCION_CARGAS_FECHA_PROCEDIMIENTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_FECHA_PROCEDIMIENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_GASTOS")]
        public string CONST_SECCION_CARGAS_GASTOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_GASTOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_GASTOS_DE")]
        public string CONST_SECCION_CARGAS_GASTOS_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_GASTOS_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_HIPOTECA_MODIFICADA")]
        public string CONST_SECCION_CARGAS_HIPOTECA_MODIFICADA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_HIPOTECA_MODIFICADA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPORTE")]
        public string CONST_SECCION_CARGAS_IMPORTE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPORTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPORTE_DE")]
        public string CONST_SECCION_CARGAS_IMPORTE_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPORTE_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPORTE_RESPONDIENDO")]
        public string CONST_SECCION_CARGAS_IMPORTE_RESPONDIENDO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPORTE_RESPONDIENDO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPUESTO")]
        public string CONST_SECCION_CARGAS_IMPUESTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPUESTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPUESTO2")]
        public string CONST_SECCION_CARGAS_IMPUESTO2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPUESTO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_IMPUESTO_PROCEDENCIA")]
        public string CONST_SECCION_CARGAS_IMPUESTO_PROCEDENCIA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_IMPUESTO_PROCEDENCIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INICIO_CARGAS")]
        public string CONST_SECCION_CARGAS_INICIO_CARGAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INICIO_CARGAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INICIO_CARGAS_PERMITIDOS")]
        public string CONST_SECCION_CARGAS_INICIO_CARGAS_PERMITIDOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INICIO_CARGAS_PERMITIDOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES")]
        public string CONST_SECCION_CARGAS_INTERES {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_DEMORA")]
        public string CONST_SECCION_CARGAS_INTERES_DEMORA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_DEMORA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_DEMORA2")]
        public string CONST_SECCION_CARGAS_INTERES_DEMORA2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_DEMORA2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_DEMORA_DE")]
        public string CONST_SECCION_CARGAS_INTERES_DEMORA_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_DEMORA_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_DEMORA_DE2")]
        public string CONST_SECCION_CARGAS_INTERES_DEMORA_DE2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_DEMORA_DE2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_REMUNERATORIO")]
        public string CONST_SECCION_CARGAS_INTERES_REMUNERATORIO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_REMUNERATORIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_REMUNERATORIO2")]
        public string CONST_SECCION_CARGAS_INTERES_REMUNERATORIO2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_REMUNERATORIO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_REMUNERATORIO_DE")]
        public string CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_INTERES_REMUNERATORIO_DE2")]
        public string CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_JUZGADO")]
        public string CONST_SECCION_CARGAS_JUZGADO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_JUZGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_LETRA_ANOTACION")]
        public string CONST_SECCION_CARGAS_LETRA_ANOTACION {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_LETRA_ANOTACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_LIMITADORES_CARGA")]
        public string CONST_SECCION_CARGAS_LIMITADORES_CARGA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_LIMITADORES_CARGA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_LIMITADORES_CARGAS")]
        public string CONST_SECCION_CARGAS_LIMITADORES_CARGAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_LIMITADORES_CARGAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_LIMITADORES_CARGA_PUNTOS")]
        public string CONST_SECCION_CARGAS_LIMITADORES_CARGA_PUNTOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_LIMITADORES_CARGA_PUNTOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_LIMITE_NOMBRE_PERSONA")]
        public string CONST_SECCION_CARGAS_LIMITE_NOMBRE_PERSONA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_LIMITE_NOMBRE_PERSONA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_MESESANOS")]
        public string CONST_SECCION_CARGAS_MESESANOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_MESESANOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_NUMERO_ASIENTO")]
        public string CONST_SECCION_CARGAS_NUMERO_ASIENTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_NUMERO_ASIENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_NUMERO_PROCEDIMIENTO")]
        public string CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_NUMERO_PROCEDIMIENTO2")]
        public string CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PAGOS_IMPORTE")]
        public string CONST_SECCION_CARGAS_PAGOS_IMPORTE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PAGOS_IMPORTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PAGOS_IMPORTE2")]
        public string CONST_SECCION_CARGAS_PAGOS_IMPORTE2 {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PAGOS_IMPORTE2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PAGOS_TIPOS")]
        public string CONST_SECCION_CARGAS_PAGOS_TIPOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PAGOS_TIPOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PLAZO")]
        public string CONST_SECCION_CARGAS_PLAZO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PLAZO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PLAZO_ADICIONAL")]
        public string CONST_SECCION_CARGAS_PLAZO_ADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PLAZO_ADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PLAZO_ADICIONAL_PROHIBIDOS")]
        public string CONST_SECCION_CARGAS_PLAZO_ADICIONAL_PROHIBIDOS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PLAZO_ADICIONAL_PROHIBIDOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PLAZO_SERA")]
        public string CONST_SECCION_CARGAS_PLAZO_SERA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PLAZO_SERA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PRESUPUESTADO")]
        public string CONST_SECCION_CARGAS_PRESUPUESTADO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PRESUPUESTADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_PROCEDENCIA")]
        public string CONST_SECCION_CARGAS_PROCEDENCIA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_PROCEDENCIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_RECARGO_APREMIO")]
        public string CONST_SECCION_CARGAS_RECARGO_APREMIO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_RECARGO_APREMIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_RECARGO_APREMIO_DE")]
        public string CONST_SECCION_CARGAS_RECARGO_APREMIO_DE {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_RECARGO_APREMIO_DE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_SOLO_JUZGADO")]
        public string CONST_SECCION_CARGAS_SOLO_JUZGADO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_SOLO_JUZGADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_TIPOS_OTRAS")]
        public string CONST_SECCION_CARGAS_TIPOS_OTRAS {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_TIPOS_OTRAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_VALOR_COMPRA")]
        public string CONST_SECCION_CARGAS_VALOR_COMPRA {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_VALOR_COMPRA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_VALOR_TASACION")]
        public string CONST_SECCION_CARGAS_VALOR_TASACION {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_VALOR_TASACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CARGAS_VENCIMIENTO")]
        public string CONST_SECCION_CARGAS_VENCIMIENTO {
            get {
                return ((string)(this["CONST_SECCION_CARGAS_VENCIMIENTO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES")]
        public string CONST_SECCION_DATOSREGISTRALES {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_DELIMITADORES")]
        public string CONST_SECCION_DATOSREGISTRALES_DELIMITADORES {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_DELIMITADORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_FECHANOTA")]
        public string CONST_SECCION_DATOSREGISTRALES_FECHANOTA {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_FECHANOTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_FECHANOTALIMITE")]
        public string CONST_SECCION_DATOSREGISTRALES_FECHANOTALIMITE {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_FECHANOTALIMITE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_FINCADE")]
        public string CONST_SECCION_DATOSREGISTRALES_FINCADE {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_FINCADE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_FOLIO")]
        public string CONST_SECCION_DATOSREGISTRALES_FOLIO {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_FOLIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_IDUFIR")]
        public string CONST_SECCION_DATOSREGISTRALES_IDUFIR {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_IDUFIR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_LIBRO")]
        public string CONST_SECCION_DATOSREGISTRALES_LIBRO {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_LIBRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_NUMEROFINCA")]
        public string CONST_SECCION_DATOSREGISTRALES_NUMEROFINCA {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_NUMEROFINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_NUMEROFINCAADICIONAL")]
        public string CONST_SECCION_DATOSREGISTRALES_NUMEROFINCAADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_NUMEROFINCAADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_REFERENCIACATASTRAL")]
        public string CONST_SECCION_DATOSREGISTRALES_REFERENCIACATASTRAL {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_REFERENCIACATASTRAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_REGISTRO")]
        public string CONST_SECCION_DATOSREGISTRALES_REGISTRO {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_REGISTRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_SECCION")]
        public string CONST_SECCION_DATOSREGISTRALES_SECCION {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_SECCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_SUBFINCA")]
        public string CONST_SECCION_DATOSREGISTRALES_SUBFINCA {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_SUBFINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DATOSREGISTRALES_TOMO")]
        public string CONST_SECCION_DATOSREGISTRALES_TOMO {
            get {
                return ((string)(this["CONST_SECCION_DATOSREGISTRALES_TOMO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA")]
        public string CONST_SECCION_FINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_ADICIONALES")]
        public string CONST_SECCION_FINCA_ADICIONALES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_ADICIONALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_ANEJOS")]
        public string CONST_SECCION_FINCA_ANEJOS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_ANEJOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_ANEJOS_CONTINUACION")]
        public string CONST_SECCION_FINCA_ANEJOS_CONTINUACION {
            get {
                return ((string)(this["CONST_SECCION_FINCA_ANEJOS_CONTINUACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_ANTIGUEDAD")]
        public string CONST_SECCION_FINCA_ANTIGUEDAD {
            get {
                return ((string)(this["CONST_SECCION_FINCA_ANTIGUEDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_CONOCIDO")]
        public string CONST_SECCION_FINCA_CONOCIDO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_CONOCIDO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_CUOTA")]
        public string CONST_SECCION_FINCA_CUOTA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_CUOTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DELIMITADORES")]
        public string CONST_SECCION_FINCA_DELIMITADORES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DELIMITADORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DELIMITADORES_DIRECCION")]
        public string CONST_SECCION_FINCA_DELIMITADORES_DIRECCION {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DELIMITADORES_DIRECCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DELIMITADORES_POLIGONO_PARCELA")]
        public string CONST_SECCION_FINCA_DELIMITADORES_POLIGONO_PARCELA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DELIMITADORES_POLIGONO_PARCELA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DELIMITADORES_REDUCIDO")]
        public string CONST_SECCION_FINCA_DELIMITADORES_REDUCIDO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DELIMITADORES_REDUCIDO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DELIMITADORES_VIA")]
        public string CONST_SECCION_FINCA_DELIMITADORES_VIA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DELIMITADORES_VIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_BLOQUE")]
        public string CONST_SECCION_FINCA_DIRECCION_BLOQUE {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_BLOQUE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_BLOQUE_ADICIONAL")]
        public string CONST_SECCION_FINCA_DIRECCION_BLOQUE_ADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_BLOQUE_ADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_CODPOSTAL")]
        public string CONST_SECCION_FINCA_DIRECCION_CODPOSTAL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_CODPOSTAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_DESCRIPCIONFINCA")]
        public string CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_DESCRIPCIONFINCA_ADICIONAL")]
        public string CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA_ADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA_ADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_ESCALERA")]
        public string CONST_SECCION_FINCA_DIRECCION_ESCALERA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_ESCALERA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_KILOMETRO")]
        public string CONST_SECCION_FINCA_DIRECCION_KILOMETRO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_KILOMETRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_LIMPIA_NUMERO_DIRECCION")]
        public string CONST_SECCION_FINCA_DIRECCION_LIMPIA_NUMERO_DIRECCION {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_LIMPIA_NUMERO_DIRECCION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_MUNICIPIO")]
        public string CONST_SECCION_FINCA_DIRECCION_MUNICIPIO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_MUNICIPIO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_MUNICIPIOREGISTRO")]
        public string CONST_SECCION_FINCA_DIRECCION_MUNICIPIOREGISTRO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_MUNICIPIOREGISTRO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_MUNICIPIO_DELIMITADOR_FINCA")]
        public string CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_DELIMITADOR_FINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_DELIMITADOR_FINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_MUNICIPIO_ETIQUETAS")]
        public string CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_ETIQUETAS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_ETIQUETAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_MUNICIPIO_PROHIBIDOS")]
        public string CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_PROHIBIDOS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_PROHIBIDOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO_ADICIONAL")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO_ADICIONAL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO_ADICIONAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO_DELIMITADOR_DE_FINCA")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO_DELIMITADOR_DE_FINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO_DELIMITADOR_DE_FINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO_PROHIBIDOS_ANTES_NUMERO")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_ANTES_NUMERO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_ANTES_NUMERO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO_PROHIBIDOS_DESPUES_NUMERO")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_DESPUES_NUMERO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_DESPUES_NUMERO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_NUMERO_SEÑALADO")]
        public string CONST_SECCION_FINCA_DIRECCION_NUMERO_SEÑALADO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_NUMERO_SEÑALADO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PARAJE")]
        public string CONST_SECCION_FINCA_DIRECCION_PARAJE {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PARAJE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PARCELA")]
        public string CONST_SECCION_FINCA_DIRECCION_PARCELA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PARCELA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PLANTA")]
        public string CONST_SECCION_FINCA_DIRECCION_PLANTA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PLANTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PLANTA_TIPOS")]
        public string CONST_SECCION_FINCA_DIRECCION_PLANTA_TIPOS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PLANTA_TIPOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_POLIGONO")]
        public string CONST_SECCION_FINCA_DIRECCION_POLIGONO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_POLIGONO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PROVINCIA")]
        public string CONST_SECCION_FINCA_DIRECCION_PROVINCIA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PROVINCIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_PUERTA")]
        public string CONST_SECCION_FINCA_DIRECCION_PUERTA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_PUERTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_TIPOFINCA")]
        public string CONST_SECCION_FINCA_DIRECCION_TIPOFINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_TIPOFINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_TIPOVIAFINCA")]
        public string CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_TIPOVIAFINCA_AUXILIAR")]
        public string CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA_AUXILIAR {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA_AUXILIAR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_VARIAS_PARCELAS")]
        public string CONST_SECCION_FINCA_DIRECCION_VARIAS_PARCELAS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_VARIAS_PARCELAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_VARIAS_PLANTAS")]
        public string CONST_SECCION_FINCA_DIRECCION_VARIAS_PLANTAS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_VARIAS_PLANTAS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_VARIOS_NUMEROS")]
        public string CONST_SECCION_FINCA_DIRECCION_VARIOS_NUMEROS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_VARIOS_NUMEROS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_DIRECCION_VIA")]
        public string CONST_SECCION_FINCA_DIRECCION_VIA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_DIRECCION_VIA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS")]
        public string CONST_SECCION_FINCA_LINDEROS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS_ESTE")]
        public string CONST_SECCION_FINCA_LINDEROS_ESTE {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS_ESTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS_NORTE")]
        public string CONST_SECCION_FINCA_LINDEROS_NORTE {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS_NORTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS_O")]
        public string CONST_SECCION_FINCA_LINDEROS_O {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS_O"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS_OESTE")]
        public string CONST_SECCION_FINCA_LINDEROS_OESTE {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS_OESTE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_LINDEROS_SUR")]
        public string CONST_SECCION_FINCA_LINDEROS_SUR {
            get {
                return ((string)(this["CONST_SECCION_FINCA_LINDEROS_SUR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIECONSTRUIDA")]
        public string CONST_SECCION_FINCA_SUPERFICIECONSTRUIDA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIECONSTRUIDA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIECONSTRUIDAANTES")]
        public string CONST_SECCION_FINCA_SUPERFICIECONSTRUIDAANTES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIECONSTRUIDAANTES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIECONSTRUIDADESPUES")]
        public string CONST_SECCION_FINCA_SUPERFICIECONSTRUIDADESPUES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIECONSTRUIDADESPUES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIEUTIL")]
        public string CONST_SECCION_FINCA_SUPERFICIEUTIL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIEUTIL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIEUTILANTES")]
        public string CONST_SECCION_FINCA_SUPERFICIEUTILANTES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIEUTILANTES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIEUTILDESPUES")]
        public string CONST_SECCION_FINCA_SUPERFICIEUTILDESPUES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIEUTILDESPUES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIEZONASCOMUNES")]
        public string CONST_SECCION_FINCA_SUPERFICIEZONASCOMUNES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIEZONASCOMUNES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIE_TOTAL")]
        public string CONST_SECCION_FINCA_SUPERFICIE_TOTAL {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIE_TOTAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIE_TOTAL_ANTES")]
        public string CONST_SECCION_FINCA_SUPERFICIE_TOTAL_ANTES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIE_TOTAL_ANTES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_SUPERFICIE_TOTAL_DESPUES")]
        public string CONST_SECCION_FINCA_SUPERFICIE_TOTAL_DESPUES {
            get {
                return ((string)(this["CONST_SECCION_FINCA_SUPERFICIE_TOTAL_DESPUES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_TIENEANEJOS")]
        public string CONST_SECCION_FINCA_TIENEANEJOS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_TIENEANEJOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_TIPOS_ANEJOS")]
        public string CONST_SECCION_FINCA_TIPOS_ANEJOS {
            get {
                return ((string)(this["CONST_SECCION_FINCA_TIPOS_ANEJOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_VPO")]
        public string CONST_SECCION_FINCA_VPO {
            get {
                return ((string)(this["CONST_SECCION_FINCA_VPO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FINCA_VPOFECHA")]
        public string CONST_SECCION_FINCA_VPOFECHA {
            get {
                return ((string)(this["CONST_SECCION_FINCA_VPOFECHA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_APELLIDOS")]
        public string CONST_SECCION_TITULARES_APELLIDOS {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_APELLIDOS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_CON_DNI")]
        public string CONST_SECCION_TITULARES_CON_DNI {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_CON_DNI"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_DELIMITADORES")]
        public string CONST_SECCION_TITULARES_DELIMITADORES {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_DELIMITADORES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_DNI")]
        public string CONST_SECCION_TITULARES_DNI {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_DNI"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_DNI_INICIALES")]
        public string CONST_SECCION_TITULARES_DNI_INICIALES {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_DNI_INICIALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_ESCRITURA")]
        public string CONST_SECCION_TITULARES_ESCRITURA {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_ESCRITURA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_LA_SOCIEDAD")]
        public string CONST_SECCION_TITULARES_LA_SOCIEDAD {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_LA_SOCIEDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_NOMBRE")]
        public string CONST_SECCION_TITULARES_NOMBRE {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_NOMBRE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_NOMBRE_HASTA")]
        public string CONST_SECCION_TITULARES_NOMBRE_HASTA {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_NOMBRE_HASTA"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_NOMBRE_PROHIBIDO")]
        public string CONST_SECCION_TITULARES_NOMBRE_PROHIBIDO {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_NOMBRE_PROHIBIDO"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_PARTES")]
        public string CONST_SECCION_TITULARES_PARTES {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_PARTES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_PARTES_IGUALES")]
        public string CONST_SECCION_TITULARES_PARTES_IGUALES {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_PARTES_IGUALES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_PARTICIPACION")]
        public string CONST_SECCION_TITULARES_PARTICIPACION {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_PARTICIPACION"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_PARTICIPACION2")]
        public string CONST_SECCION_TITULARES_PARTICIPACION2 {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_PARTICIPACION2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_PORCENTAJE")]
        public string CONST_SECCION_TITULARES_PORCENTAJE {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_PORCENTAJE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_REGIMEN")]
        public string CONST_SECCION_TITULARES_REGIMEN {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_REGIMEN"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_REGIMEN2")]
        public string CONST_SECCION_TITULARES_REGIMEN2 {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_REGIMEN2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_TITULAR")]
        public string CONST_SECCION_TITULARES_TITULAR {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_TITULAR"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_TITULO_REGISTRAL")]
        public string CONST_SECCION_TITULARES_TITULO_REGISTRAL {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_TITULO_REGISTRAL"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_TITULO_REGISTRAL2")]
        public string CONST_SECCION_TITULARES_TITULO_REGISTRAL2 {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_TITULO_REGISTRAL2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARES_TOTALIDAD")]
        public string CONST_SECCION_TITULARES_TOTALIDAD {
            get {
                return ((string)(this["CONST_SECCION_TITULARES_TOTALIDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARIDAD")]
        public string CONST_SECCION_TITULARIDAD {
            get {
                return ((string)(this["CONST_SECCION_TITULARIDAD"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARIDADES")]
        public string CONST_SECCION_TITULARIDADES {
            get {
                return ((string)(this["CONST_SECCION_TITULARIDADES"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TITULARIDADES_EXTRA")]
        public string CONST_SECCION_TITULARIDADES_EXTRA {
            get {
                return ((string)(this["CONST_SECCION_TITULARIDADES_EXTRA"]));
            }
        }
    }
}
