namespace NSOLE74;

using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

/// <summary>
/// Values here must match the COM type library. EmpresaAbierta is -1, and the unnamed members count
/// on from it: PGC_1990_1 is 0 and Plano_de_Contas_Cabo_Verde is 6.
/// </summary>
[Guid("ED57D3AC-90D1-4918-A037-151F6CF1579F")]
[TypeIdentifier("6ff522b9-f8b1-48fb-a169-c8e59ed0128f", "NSOLE74.PlanContableNuevo")]
public enum PlanContableNuevo
{
    EmpresaAbierta = -1,

    /// <summary>PGC 1990 / 1ª Plantilla</summary>
    PGC_1990_1,

    /// <summary>PGC 1990 / 2ª Plantilla</summary>
    PGC_1990_2,

    /// <summary>PGC 2007</summary>
    PGC_2007,

    /// <summary>PGC 2007 / PYMES</summary>
    PGC_2007_PYMES,

    /// <summary>Plano de Contas
    /// Portugal / 1ª Plantilla
    /// </summary>
    Plano_de_Contas_Portugal_1,

    /// <summary>Plano de Contas
    /// Portugal / 2ª Plantilla
    /// </summary>
    Plano_de_Contas_Portugal_2,

    /// <summary>Plano de Contas Cabo Verde 1ª Plantilla</summary>
    Plano_de_Contas_Cabo_Verde,

    /// <summary>Plan Contable de
    /// Organizaciones No Lucrativas / Simplificado</summary>
    Plan_Organizaciones_No_Lucrativas_Simplificado = 10,

    /// <summary>Plan Contable de
    /// Organizaciones No Lucrativas / Normal</summary>
    Plan_Organizaciones_No_Lucrativas_Normal
}
