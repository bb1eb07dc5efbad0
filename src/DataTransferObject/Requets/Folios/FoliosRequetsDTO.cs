/*
 * Holds one folio; Folio is typed nullable, yet [Required] rejects null at validation.
 */
using System.ComponentModel.DataAnnotations;
namespace BrisaTo.Api.Core.DataTransferObject.Requets.Folios;
public class FoliosRequetsDTO
{
    [Required(ErrorMessage = "El folio es requerido.")]
    public string? Folio { get; set; }
}
