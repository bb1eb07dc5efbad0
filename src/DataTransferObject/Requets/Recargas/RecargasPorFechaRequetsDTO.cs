/*
 * Recharge date range as two required strings; validation rejects null or blank values, and
 * neither date is parsed or compared here.
 */
using System.ComponentModel.DataAnnotations;

namespace BrisaTo.Api.Core.DataTransferObject.Requets.Recargas;
public class RecargasPorFechaRequetsDTO
{
    [Required(ErrorMessage = "La fecha de inicio es requerido.")]
    public string FechaInicio { get; set; }
    [Required(ErrorMessage = "La fecha de fin es requerido.")]
    public string FechaFin { get; set; }
}
