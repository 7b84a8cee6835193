/*
 * Interop enumeration of operation keys, matched to the COM library's own type through the
 * TypeIdentifier scope and name.
 */
namespace NSOLE74;

using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[Guid("B84B7186-B5E1-4DF1-A255-7B5FE046099C")]
[TypeIdentifier("6ff522b9-f8b1-48fb-a169-c8e59ed0128f", "NSOLE74.ClavesOperacion")]
public enum ClavesOperacion
{
    /// <summary>
    /// The numbers run from 0 to 8 without gaps, and the integers, not the names, are what cross to
    /// COM.
    /// </summary>
    A_Criterio_de_caja = 0,
    Asiento_resumen_de_facturas = 1,
    Factura_con_varios_asientos = 2,
    Factura_rectificativa = 3,
    Regimen_especial_agencia_viajes = 4,
    Factura_simplificada = 5,
    Rectificacion_errores_registrales = 6,
    Prestacion_servicios_Agencias_viaje = 7,
    Arrendamiento_local_negocio = 8
}
