/*
 * Date range filter kept as two strings; [Required] checks only presence, not format or that
 * FechaInicio comes before FechaFin.
 */
using System.ComponentModel.DataAnnotations;

namespace BrisaTo.Api.Core.DataTransferObject.Requets.Movimientos.Boletos;
public class BoletosPorFechaRequest
{
    [Required(ErrorMessage = "La fecha de inicio es requerido.")]
    public string FechaInicio { get; set; }
    [Required(ErrorMessage = "La fecha de fin es requerido.")]
    public string FechaFin { get; set; }
}
