/*
 * Carries one integer record identifier; an unset IdRegistro holds 0.
 */
namespace BrisaTo.Api.Core.DataTransferObject.Request.Cobros;
public class IdsCobrosRequest
{
    public int IdRegistro { get; set; }
}
