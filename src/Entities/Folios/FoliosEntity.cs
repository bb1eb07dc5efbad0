/*
 * Folio entity whose Status is a bool, defaulting to false when unset.
 */
namespace BrisaTo.Api.Core.Entities.Folios;
public class FoliosEntity
{
    public string Folio { get; set; }
    public bool Status { get; set;}
    public string FechaRegistro { get; set; }
    public string FechaCierre { get; set; }
}
