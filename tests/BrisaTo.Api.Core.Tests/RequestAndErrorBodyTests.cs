/*
 * Runs data-annotation validation on each request type twice, first on an empty instance and then
 * on one read from filled JSON, and compares the exact messages. Two further tests check JSON
 * keys: a request key containing ñ, and the Spanish names written for ErrorMessageInternal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrisaTo.Api.Core.DataTransferObject.Requets.Cobros;
using BrisaTo.Api.Core.DataTransferObject.Requets.Folios;
using BrisaTo.Api.Core.DataTransferObject.Requets.Movimientos.Boletos;
using BrisaTo.Api.Core.DataTransferObject.Requets.Recargas;
using BrisaTo.Api.Core.DataTransferObject.Requets.Tarjetas;
using BrisaTo.Api.Core.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrisaTo.Api.Core.Tests;

/// <summary>
/// Request bodies as a caller validates and reads them, and the error bodies as they are written.
/// </summary>
public class RequestAndErrorBodyTests
{
    private const string Inicio = "La fecha de inicio es requerido.";
    private const string Fin = "La fecha de fin es requerido.";

    /// <summary>
    /// Each row holds the request type, JSON that fills every required member, and the expected
    /// messages in the order validation reports them. The three date requests share the same two
    /// texts.
    /// </summary>
    public static IEnumerable<object[]> Requests() => new[]
    {
        new object[] { typeof(CobrosPorFolioRequetsDTO), "{\"Imei\":\"3569\"}", new[] { "El imei es requerido." } },
        new object[] { typeof(FoliosRequetsDTO), "{\"Folio\":\"F-1\"}", new[] { "El folio es requerido." } },
        new object[] { typeof(BoletosPorFechaRequest), "{\"FechaInicio\":\"2024-03-01\",\"FechaFin\":\"2024-03-05\"}", new[] { Inicio, Fin } },
        new object[] { typeof(RecargasPorFechaRequetsDTO), "{\"FechaInicio\":\"2024-03-01\",\"FechaFin\":\"2024-03-05\"}", new[] { Inicio, Fin } },
        new object[] { typeof(TarjetasPorFechaRequetsDTO), "{\"FechaInicio\":\"2024-03-01\",\"FechaFin\":\"2024-03-05\"}", new[] { Inicio, Fin } },
    };

    private static string[] Validate(object request)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties true also runs attributes other than Required. The boolean result
        // is ignored because only the message list is compared.
        Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
        return results.Select(result => result.ErrorMessage).ToArray();
    }

    [Theory]
    [MemberData(nameof(Requests))]
    public void Request_FailsEmptyWithItsOwnMessagesAndPassesFilled(Type type, string filled, string[] messages)
    {
        // Activator needs a public parameterless constructor. The empty instance must fail with
        // exactly the listed messages, in that order.
        Assert.Equal(messages, Validate(Activator.CreateInstance(type)));
        Assert.Empty(Validate(JsonConvert.DeserializeObject(filled, type)));
    }

    [Fact]
    public void TarjetasRequest_ReadsCompañiaFromItsKey()
    {
        var request = JsonConvert.DeserializeObject<TarjetasRequestDTO>("{\"ClaveTarjeta\":\"TRJ-1\",\"Compañia\":\"Cia\"}");

        Assert.Equal("Cia", request.Compañia);
    }

    [Fact]
    public void ErrorMessageInternal_WritesSpanishKeys()
    {
        var body = new ErrorMessageInternal { Origen = "Cobros", Messages = new[] { "Sin saldo" }, ErrorCode = "R-1" };

        var json = JObject.Parse(JsonConvert.SerializeObject(body));

        // Sorting the names ordinally ignores the order in which they are written, while still
        // requiring exactly these three keys; for example, ErrorCode must be written as
        // CodigoRastreo.
        Assert.Equal(new[] { "CodigoRastreo", "Mensajes", "Origen" }, json.Properties().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
        Assert.Equal("R-1", (string)json["CodigoRastreo"]);
        Assert.Equal(new[] { "Sin saldo" }, json["Mensajes"].ToObject<string[]>());
    }
}
