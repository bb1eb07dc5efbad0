/*
 * Card entity with cardholder, card type, sale point and registration details. Its registration
 * date and user are FechaRegistro and UsuarioRegistro, which TarjetasResponseDTO names
 * FechaRecarga and Usuario.
 */
namespace BrisaTo.Api.Core.Entities.Tarjetas;
public class TarjetasEntity
{
    public int FolioInterno { get; set; }
    public string ClaveTarjeta { get; set; }
    /// <summary>
    /// Monto is the only decimal member.
    /// </summary>
    public decimal Monto { get; set; }
    public string Nombre { get; set; }
    public string ApPaterno { get; set; }
    public string ApMaterno { get; set; }
    public string Edad { get; set; }
    public string Correo { get; set; }
    public string RFC { get; set; }
    public string TipoTarjeta { get; set; }
    public string PuntoDeVenta { get; set; }
    public string Linea { get; set; }
    public string Compania { get; set; }
    public string FechaRegistro { get; set; }
    public string UsuarioRegistro { get; set; }
}
