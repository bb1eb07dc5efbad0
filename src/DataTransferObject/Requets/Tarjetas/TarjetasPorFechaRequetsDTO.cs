/*
 * Card date range as two required strings; [Required] checks presence only, with no parsing or
 * ordering of the dates here.
 */
using System.ComponentModel.DataAnnotations;

namespace BrisaTo.Api.Core.DataTransferObject.Requets.Tarjetas;
public class TarjetasPorFechaRequetsDTO
{
    [Required(ErrorMessage = "La fecha de inicio es requerido.")]
    public string FechaInicio { get; set; }
    [Required(ErrorMessage = "La fecha de fin es requerido.")]
    public string FechaFin { get; set; }
}
