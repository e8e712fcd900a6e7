// Stand-in for TaxCollectData.Library.Dto.Content: the invoice as the tax system takes it
// (header, item lines, payments, shipping goods), with the fields TaxCreator fills.
using System.Collections.Generic;

namespace TaxCollectData.Library.Dto.Content
{
    public class InvoiceDto
    {
        public InvoiceHeaderDto Header { get; set; }
        public List<InvoiceBodyDto> Body { get; set; }
        public List<PaymentDto> Payments { get; set; }
    }

    public class InvoiceHeaderDto
    {
        public string Taxid { get; set; }
        public long Indatim { get; set; }
        public long Indati2m { get; set; }
        public int Inty { get; set; }
        public string Inno { get; set; }
        public string Irtaxid { get; set; }
        public int Inp { get; set; }
        public int Ins { get; set; }
        public string Tins { get; set; }
        public int? Tob { get; set; }
        public string Bid { get; set; }
        public string Tinb { get; set; }
        public string Sbc { get; set; }
        public string Bpc { get; set; }
        public string Bbc { get; set; }
        public int? Ft { get; set; }
        public string Bpn { get; set; }
        public string Scln { get; set; }
        public string Scc { get; set; }
        public string Crn { get; set; }
        public string Billid { get; set; }
        public decimal? Tprdis { get; set; }
        public decimal? Tdis { get; set; }
        public decimal? Tadis { get; set; }
        public decimal? Tvam { get; set; }
        public decimal? Todam { get; set; }
        public decimal? Tbill { get; set; }
        public int? Setm { get; set; }
        public decimal? Cap { get; set; }
        public decimal? Insp { get; set; }
        public decimal? Tvop { get; set; }
        public decimal? Tax17 { get; set; }
        public string Cdcn { get; set; }
        public long? Cdcd { get; set; }
        public decimal? Tonw { get; set; }
        public decimal? Torv { get; set; }
        public decimal? Tocv { get; set; }
        public string tinc { get; set; }
        public string lno { get; set; }
        public string lrno { get; set; }
        public string ocu { get; set; }
        public string oci { get; set; }
        public string dco { get; set; }
        public string dci { get; set; }
        public string tid { get; set; }
        public string rid { get; set; }
        public int? lt { get; set; }
        public string cno { get; set; }
        public string did { get; set; }
        public List<ShippingGoodDto> Sg { get; set; }
        public string asn { get; set; }
        public long? asd { get; set; }
        public string In { get; set; }
        public string an { get; set; }
        public int? insr { get; set; }
        public string nti1 { get; set; }
        public string nti2 { get; set; }
    }

    public class InvoiceBodyDto
    {
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public string Mu { get; set; }
        public decimal? Am { get; set; }
        public decimal? Fee { get; set; }
        public decimal? Cfee { get; set; }
        public string Cut { get; set; }
        public decimal? Exr { get; set; }
        public decimal? Prdis { get; set; }
        public decimal? Dis { get; set; }
        public decimal? Adis { get; set; }
        public int? Vra { get; set; }
        public decimal? Vam { get; set; }
        public string Odt { get; set; }
        public decimal? Odr { get; set; }
        public decimal? Odam { get; set; }
        public string Olt { get; set; }
        public decimal? Olr { get; set; }
        public decimal? Olam { get; set; }
        public decimal? Consfee { get; set; }
        public decimal? Spro { get; set; }
        public decimal? Bros { get; set; }
        public decimal? Tcpbs { get; set; }
        public decimal? Cop { get; set; }
        public decimal? Vop { get; set; }
        public string Bsrn { get; set; }
        public decimal? Tsstam { get; set; }
        public decimal? Nw { get; set; }
        public decimal? Ssrv { get; set; }
        public decimal? Sscv { get; set; }
        public decimal? pspd { get; set; }
        public decimal? cui { get; set; }
        public long? sovat { get; set; }
        public decimal? cpr { get; set; }
    }

    public class PaymentDto
    {
        public string Iinn { get; set; }
        public string Acn { get; set; }
        public string Trmn { get; set; }
        public int? Pmt { get; set; }
        public string Trn { get; set; }
        public string Pcn { get; set; }
        public string Pid { get; set; }
        public long? Pdt { get; set; }
        public long? Pv { get; set; }
    }

    public class ShippingGoodDto
    {
        public string Sgid { get; set; }
        public string Sgt { get; set; }
    }
}
