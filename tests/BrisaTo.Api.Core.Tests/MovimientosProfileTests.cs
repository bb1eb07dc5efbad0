/*
 * Builds one MovimientosProfile configuration and, for each record kind, fills an entity, maps it
 * and checks the reply. Most comparisons go through AssertReply, which turns record and reply into
 * JSON trees so that only renamed or reformatted members need listing. Folio and Respuesta replies
 * are checked member by member through theories. One test asks the configuration itself to prove
 * that no reply member is left unmapped.
 */
using AutoMapper;
using BrisaTo.Api.Core.DataTransferObject.Response;
using BrisaTo.Api.Core.DataTransferObject.Response.Cobros;
using BrisaTo.Api.Core.DataTransferObject.Response.Folios;
using BrisaTo.Api.Core.DataTransferObject.Response.Movimientos.Boletos;
using BrisaTo.Api.Core.DataTransferObject.Response.Recargas;
using BrisaTo.Api.Core.DataTransferObject.Response.Tarjetas;
using BrisaTo.Api.Core.Entities;
using BrisaTo.Api.Core.Entities.Cobros;
using BrisaTo.Api.Core.Entities.Folios;
using BrisaTo.Api.Core.Entities.Movimientos.Boletos;
using BrisaTo.Api.Core.Entities.Recargas;
using BrisaTo.Api.Core.Entities.Tarjetas;
using BrisaTo.Api.Core.Profiles;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrisaTo.Api.Core.Tests;

/// <summary>
/// Each stored record mapped to its reply through MovimientosProfile, loaded as a caller loads it.
/// </summary>
public class MovimientosProfileTests
{
    /// <summary>
    /// Static, so the profile is built once. xUnit creates a class instance per test, so each test
    /// gets its own mapper from the shared configuration.
    /// </summary>
    private static readonly MapperConfiguration Configuration = new(cfg => cfg.AddProfile<MovimientosProfile>());
    private readonly IMapper mapper = Configuration.CreateMapper();

    /// <summary>
    /// Asserts that the reply holds every member of the record under the same name and value,
    /// except the members given in <paramref name="changed"/>, which must hold the given values.
    /// </summary>
    private static void AssertReply(object entity, object reply, params (string EntityName, string ReplyName, string Value)[] changed)
    {
        var expected = JObject.FromObject(entity);
        foreach (var (entityName, replyName, value) in changed)
        {
            // Removing before setting handles renames; for example, Folio is dropped and
            // FolioFenix = "F-10" is added. When both names are equal, the pair only replaces the
            // value. Values are strings, so a listed reply member must serialize as a string.
            expected.Remove(entityName);
            expected[replyName] = value;
        }
        var actual = JObject.FromObject(reply);
        // A member present on only one side also fails, so every reply member without a same-named
        // record member has to appear in changed.
        Assert.True(JToken.DeepEquals(expected, actual), $"expected {expected}\nbut got {actual}");
    }

    [Fact]
    public void Cobro_RenamesFolioToFolioFenixAndFormatsFechaCobro()
    {
        // FolioInterno 5000000000 lies beyond the int range, so any narrowing during mapping would
        // show up as a different value.
        var entity = new CobroEntity
        {
            Folio = "F-10", ClaveTarjeta = "TRJ-1", Monto = 12.5m, AplicoDescuentoPorPaseDelDia = "S",
            AplicoDescuentoPorCumple = "N", DescuentoEnPoncentaje = 10m, DescuentoEnMonto = 1.25m, MontoTotal = 11.25m,
            TipoTarjeta = "Estudiante", FechaCobro = "2024-03-05T14:07:09", Imei = "3569", Latitud = "19.43",
            Longitud = "-99.13", FolioInterno = 5000000000L, ClaveUnidad = 7
        };

        // "2024-03-05T14:07:09" is expected as "2024-03-05 14:07:09": the T becomes a space and
        // the seconds are kept.
        AssertReply(entity, mapper.Map<CobrosResponseDTO>(entity),
            ("Folio", "FolioFenix", "F-10"), ("FechaCobro", "FechaCobro", "2024-03-05 14:07:09"));

        // A null date stays null rather than becoming a default date, unlike the folio
        // FechaRegistro case below.
        entity.FechaCobro = null;
        Assert.Null(mapper.Map<CobrosResponseDTO>(entity).FechaCobro);
    }

    [Fact]
    public void Recarga_CopiesBalancesAsStoredAndFormatsFechaRecarga()
    {
        var entity = new RecargaEntity
        {
            ClaveTarjeta = "TRJ-2", MontoRecarga = 100m, SaldoDeRegalo = 20m, DescipcionSaldoDeRegalo = "Promo",
            SaldoAnterior = 3m, SaldoActual = 7m, FechaRecarga = "2024-03-05T14:07:09", TipoTerminal = "POS",
            Nombre = "Ana", ApPaterno = "Luna", ApMaterno = "Sol", Edad = "30", Correo = "ana@example.com",
            RFC = "LUSA900101", TipoTarjeta = "General", Imei = "3570", Latitud = "19.4", Longitud = "-99.1",
            FolioInterno = 42, PuntoDeVenta = "Centro", Linea = "L1", Compania = "Cia", TipoMovimiento = "Recarga",
            Usuario = "cajero"
        };

        // Only the date is listed, so every other member must come through unchanged, including
        // SaldoAnterior 3 and SaldoActual 7.
        AssertReply(entity, mapper.Map<RecargasResponseDTO>(entity),
            ("FechaRecarga", "FechaRecarga", "2024-03-05 14:07:09"));
    }

    [Fact]
    public void Tarjeta_FillsFechaRecargaFromFechaRegistroAndUsuarioFromUsuarioRegistro()
    {
        var entity = new TarjetasEntity
        {
            FolioInterno = 9, ClaveTarjeta = "TRJ-3", Monto = 50m, Nombre = "Luis", ApPaterno = "Mar", ApMaterno = "Rio",
            Edad = "22", Correo = "luis@example.com", RFC = "MARL000101", TipoTarjeta = "Adulto mayor",
            PuntoDeVenta = "Norte", Linea = "L2", Compania = "Cia", FechaRegistro = "2024-03-05T14:07:09",
            UsuarioRegistro = "taquillero"
        };

        // FechaRegistro leaves the reply, and its formatted value appears as FechaRecarga.
        AssertReply(entity, mapper.Map<TarjetasResponseDTO>(entity),
            ("FechaRegistro", "FechaRecarga", "2024-03-05 14:07:09"), ("UsuarioRegistro", "Usuario", "taquillero"));
    }

    [Fact]
    public void Boleto_CopiesMembersByNameAndFormatsTheThreeDates()
    {
        var entity = new BoletosEntity
        {
            IdRegistro = 1, IdVenta = 2, Folio = "B-1", TipoBoleto = "Sencillo", VigenciaHoras = 24,
            FechaHoraVencimiento = "2024-03-06T14:07:09", Estatus = "Cobrado", IdTaquilla = 3, NombreTaquilla = "Centro",
            NombreTaquillero = "Eva", NombreRevendedor = "Rev", NombreTarifa = "Normal", RutaTarifa = "R1",
            PrecioPorBoleto = 9.5m, TipoDePago = "Efectivo", NombreUnidad = "U-8", RutaUnidad = "R1", Imei = "3571",
            Latitud = "19.4", Longitud = "-99.1", FechaDeCobroEnUnidad = "2024-03-05T15:00:01",
            UsuarioRegistro = "eva", FechaRegistro = "2024-03-05T14:07:09"
        };

        AssertReply(entity, mapper.Map<BoletosResponse>(entity),
            ("FechaHoraVencimiento", "FechaHoraVencimiento", "2024-03-06 14:07:09"),
            ("FechaDeCobroEnUnidad", "FechaDeCobroEnUnidad", "2024-03-05 15:00:01"),
            ("FechaRegistro", "FechaRegistro", "2024-03-05 14:07:09"));

        // The chained assignment nulls all three dates; each must then stay null on its own.
        entity.FechaHoraVencimiento = entity.FechaDeCobroEnUnidad = entity.FechaRegistro = null;
        var reply = mapper.Map<BoletosResponse>(entity);
        Assert.Null(reply.FechaHoraVencimiento);
        Assert.Null(reply.FechaDeCobroEnUnidad);
        Assert.Null(reply.FechaRegistro);
    }

    [Fact]
    public void Configuration_LeavesNoReplyMemberUnmapped()
    {
        // Throws if any reply member of any map in the profile has neither a same-named source nor
        // an explicit rule. This also covers members the other tests never fill.
        Configuration.AssertConfigurationIsValid();
    }

    /// <summary>
    /// Dates are cut to minutes, so 14:07:59 gives 14:07 and is not rounded up. True reads Activo
    /// and false reads Finalizado. A null FechaRegistro gives "0001-01-01 00:00", while a null
    /// FechaCierre stays null.
    /// </summary>
    [Theory]
    [InlineData(true, "2024-03-05 14:07:59", "2024-03-06 08:30:00", "Activo", "2024-03-05 14:07", "2024-03-06 08:30")]
    [InlineData(false, "2024-03-05 14:07:59", null, "Finalizado", "2024-03-05 14:07", null)]
    [InlineData(true, null, null, "Activo", "0001-01-01 00:00", null)]
    public void Folio_GivesStatusTextAndDatesWithoutSeconds(bool status, string fechaRegistro, string fechaCierre,
        string expectedStatus, string expectedRegistro, string expectedCierre)
    {
        var entity = new FoliosEntity { Folio = "F-1", Status = status, FechaRegistro = fechaRegistro, FechaCierre = fechaCierre };

        var reply = mapper.Map<FoliosResponseDTO>(entity);

        Assert.Equal("F-1", reply.Folio);
        Assert.Equal(expectedStatus, reply.Status);
        Assert.Equal(expectedRegistro, reply.FechaDeRegistro);
        Assert.Equal(expectedCierre, reply.FechaDeCierre);
    }

    /// <summary>
    /// Only Error 1 counts as success; 0, 2 and -1 all give false. Mensaje is copied to Message
    /// either way.
    /// </summary>
    [Theory]
    [InlineData(1, true)]
    [InlineData(0, false)]
    [InlineData(2, false)]
    [InlineData(-1, false)]
    public void Respuesta_SucceedsOnlyWhenErrorIsOne(int error, bool expectedSuccess)
    {
        var reply = mapper.Map<ResponseDTO>(new ResponseEntity { Error = error, Mensaje = "Operación realizada" });

        Assert.Equal(expectedSuccess, reply.Success);
        Assert.Equal("Operación realizada", reply.Message);
    }
}
