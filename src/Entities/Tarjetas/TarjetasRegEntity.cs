/*
 * Card registration record mixing abbreviated lower-case member names with PascalCase ones; code
 * that matches by name must use them exactly as spelled.
 */
namespace BrisaTo.Api.Core.Entities.Tarjetas;
public class TarjetasRegEntity
{
    /// <summary>
    /// Int keys, mon_costo, PasesConDescuento and DecuentoPorcentaje read 0 and WasReadByFenix
    /// reads false when unset, so unset and real values look alike.
    /// </summary>
    public int cve_reg { get; set; }
    public string cve_trj { get; set; }
    public int cve_tip { get; set; }
    public int cve_prs { get; set; }
    public int cve_ter { get; set; }
    public decimal mon_costo { get; set; }
    public string moneda { get; set; }
    public string vigencia { get; set; }
    public int cve_cia { get; set; }
    public string stt_trj { get; set; }
    public string cmt_trj { get; set; }
    public string usr_cap { get; set; }
    public string fec_cap { get; set; }
    public string tip_ter { get; set; }
    public int PasesConDescuento { get; set; }
    public decimal DecuentoPorcentaje { get; set; }
    public bool WasReadByFenix { get; set; }
}
