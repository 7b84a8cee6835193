/*
 * Interop enumeration of payment methods whose integer codes must match the COM library's.
 */
namespace NSOLE74;

using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[Guid("454E34F5-360B-4FDB-8F74-CEA36036EBC1")]
[TypeIdentifier("6ff522b9-f8b1-48fb-a169-c8e59ed0128f", "NSOLE74.MedioPago")]
public enum MedioPago
{
    C_Cuenta_bancaria,
    T_Cheque,
    /// <summary>
    /// Value 2 is skipped: C is 0, T is 1, then the numbering resumes at 3.
    /// </summary>
    O_Otros_medios_de_pago = 3,
    N_No_se_CobraPaga = 4,
    D_Domiciliacion_Bancaria = 5
}
