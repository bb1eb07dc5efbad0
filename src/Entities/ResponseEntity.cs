/*
 * Outcome holding an integer Error code and a Mensaje text.
 */
namespace BrisaTo.Api.Core.Entities;
public class ResponseEntity
{
    public int Error { get; set; }
    public string Mensaje { get; set; }
}
