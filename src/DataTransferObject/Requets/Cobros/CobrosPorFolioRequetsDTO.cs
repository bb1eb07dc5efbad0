/*
 * Holds only an IMEI; [Required] rejects null, empty or whitespace values.
 */
using System.ComponentModel.DataAnnotations;

namespace BrisaTo.Api.Core.DataTransferObject.Requets.Cobros;
public class CobrosPorFolioRequetsDTO
{
    [Required(ErrorMessage = "El imei es requerido.")]
    public string Imei { get; set; }
}
