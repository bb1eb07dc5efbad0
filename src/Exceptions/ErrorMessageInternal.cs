/*
 * Extends ErrorMessageConflict with an ErrorCode serialized under the JSON key CodigoRastreo.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace BrisaTo.Api.Core.Exceptions;
public class ErrorMessageInternal : ErrorMessageConflict
{
    [JsonProperty("CodigoRastreo")]
    [Required]
    public string ErrorCode { get; set; }
}
