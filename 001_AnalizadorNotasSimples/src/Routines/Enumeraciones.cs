namespace AnalizadorNotasSimples.Routines
{
    /// <summary>
    /// Indica si en una lista de tokens encontrados se descartan los que aparecen seguidos
    /// </summary>
    public enum eDescartarConsecutivos
    {
        DescartarConsecutivos,
        NoDescartarConsecutivos
    }

    /// <summary>
    /// Parte de un texto sobre la que actua una rutina de limpieza
    /// </summary>
    public enum ePosicion
    {
        Principio,
        Fin,
        PrincipioYFin,
        Todo
    }

    /// <summary>
    /// Tipos de carga de una nota simple (el nombre de cada valor se compara con el texto)
    /// </summary>
    public enum eTipoCarga
    {
        Nulo,
        NoExiste,
        Error,
        Hipotecas,
        HipotecaModificaciones,
        AfeccionesFiscales,
        AfeccionesPagos,
        CargasUrbanisticas,
        Embargos,
        Certificaciones,
        Servidumbres,
        CondicionesResolutorias,
        Censos,
        ConcursosAcreedores,
        ArrendamientosFinancieros,
        AsientosPresentacion,
        Otras
    }

    /// <summary>
    /// Numero de decimales con los que se expresa un porcentaje
    /// </summary>
    public enum eTipoDecimalesPorcentajes
    {
        TODOS,
        DECIMAS,
        CENTESIMAS,
        MILESIMAS,
        DIEZMILESIMAS,
        CIENMILESIMAS,
        MILLONESIMAS
    }

    /// <summary>
    /// Derecho que un titular tiene sobre la finca
    /// </summary>
    public enum eTipoParticipacion
    {
        PlenoDominio,
        Usufructo,
        NudaPropiedad,
        DerechoSuperficie,
        UsoHabitacion,
        ConcesionAdministrativa
    }

    /// <summary>
    /// Regimen con el que se adquiere la finca
    /// </summary>
    public enum eTipoRegimen
    {
        Ganancial,
        Privativo
    }

    /// <summary>
    /// Formatos a los que se exporta el documento
    /// </summary>
    public enum eFormatoSalida
    {
        DOC,
        PDF,
        TIF,
        XML
    }
}
