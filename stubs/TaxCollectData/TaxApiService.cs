// Stand-in for the TaxCollectData.Library tax-system client: sends invoices to the tax system's
// HTTP endpoint (here the local stand-in in stubs/LocalServers) and reads back the reference
// numbers and their status. Requests and replies are JSON with lower-case field names.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TaxCollectData.Library.Dto.Content;

namespace TaxCollectData.Library
{
    public class PacketResponse
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
        public string TaxId { get; set; }
    }

    public class InquiryResult
    {
        public string ReferenceNumber { get; set; }
        public string Uid { get; set; }
        public string TaxId { get; set; }
        /// <summary>SUCCESS, FAILED or NOT_FOUND.</summary>
        public string Status { get; set; }
        public List<string> Errors { get; set; }
    }

    public class TaxApiService
    {
        private static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new LowerCaseNamingStrategy() },
            NullValueHandling = NullValueHandling.Ignore
        };

        private readonly string _baseUrl;
        private readonly string _memoryId;

        /// <param name="baseUrl">The tax system's address, e.g. http://127.0.0.1:18083/</param>
        /// <param name="memoryId">The taxpayer's 6-character memory (client) ID.</param>
        public TaxApiService(string baseUrl, string memoryId)
        {
            if (string.IsNullOrEmpty(baseUrl)) throw new ArgumentException("The tax system address is empty", nameof(baseUrl));
            _baseUrl = baseUrl.TrimEnd('/');
            _memoryId = memoryId;
        }

        /// <summary>Sends the invoices; the reply holds one reference number per invoice, in order.</summary>
        public List<PacketResponse> SendInvoices(List<InvoiceDto> invoices)
        {
            return Post<List<PacketResponse>>("/invoices", new { memoryId = _memoryId, invoices });
        }

        /// <summary>Asks the status of invoices sent before, by their reference numbers.</summary>
        public List<InquiryResult> InquiryByReferenceNumbers(List<string> referenceNumbers)
        {
            return Post<List<InquiryResult>>("/inquiry", new { memoryId = _memoryId, referenceNumbers });
        }

        private T Post<T>(string path, object body)
        {
            using (var client = new HttpClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(body, Json), Encoding.UTF8, "application/json");
                HttpResponseMessage response = client.PostAsync(_baseUrl + path, content).GetAwaiter().GetResult();
                string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException("Tax system replied " + (int)response.StatusCode + ": " + text);
                return JsonConvert.DeserializeObject<T>(text, Json);
            }
        }

        private class LowerCaseNamingStrategy : NamingStrategy
        {
            protected override string ResolvePropertyName(string name) { return name.ToLowerInvariant(); }
        }
    }
}
