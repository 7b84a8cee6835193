/*
 * Interop enumeration choosing between two tax kinds, with iva_ implicitly 0 and Igic_ 1.
 */
namespace NSOLE74;

using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[Guid("834033BF-B9B1-4DAB-B3D3-FFF5FEA64EDD")]
[TypeIdentifier("6ff522b9-f8b1-48fb-a169-c8e59ed0128f", "NSOLE74.Iva_Igic")]
public enum Iva_Igic
{
    iva_,
    Igic_
}
