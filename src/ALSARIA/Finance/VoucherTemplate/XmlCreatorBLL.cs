/*
 * Turns a voucher template (SanadFormat) into indented XML text. The id overload loads the
 * template through SanadFormatBll for the current user and passes it to the model overload. That
 * overload writes one child element per simple property, then a SanadFormatDetails element.
 * ToXmlDetail fills it by writing each detail into the same open writer.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Static;
using System.ComponentModel;
using System.Text;
using System.Xml;

namespace ALSARIA.Finance.VoucherTemplate
{
    public class XmlCreatorBll
    {

        /// <summary>
        /// تبدیل به شکل متن ایکس ام ال
        /// </summary>
        /// <param name="id">شماره شناسایی قالب</param>
        /// <param name="db">کانتکت دیتابیس</param>
        public string ToXml(int id, HesabdariDBDataContext db)
        {
            var bll = new SanadFormatBll(UserStatic.CurrentUser);
            var model = bll.GetByID(id, db);
            // A missing template gives an empty string, not null.
            if (model == null) return "";
            return ToXml(model);
        }

        /// <summary>
        /// تبدیل به ایکس ام ال
        /// </summary>
        /// <param name="model">قالب سند</param>
        public string ToXml(SanadFormat model)
        {
            // با این مرحله متن ایکس ام ال زیبا می شود
            var xmlSettings = new XmlWriterSettings { Indent = true };

            var props = TypeDescriptor.GetProperties(typeof(SanadFormat));
            StringBuilder stringOutput = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(stringOutput, xmlSettings))
            {

                writer.WriteStartElement(typeof(SanadFormat).Name);
                foreach (PropertyDescriptor prop in props)
                {
                    // Properties of System.Data.Linq types, such as association sets and Binary,
                    // are skipped, and the details are written separately below. A null value
                    // becomes empty text through the + "" concatenation.
                    if (!prop.PropertyType.FullName.ToLower().StartsWith("system.data.linq"))
                    {
                        writer.WriteStartElement(prop.Name);
                        var value = "";
                        // Converting a byte array to text yields its type name, which is then
                        // stripped, so byte[] properties are written as empty elements.
                        if (prop.PropertyType.Name.ToLower() == "byte[]")
                            value = (props[prop.Name].GetValue(model) + "").Replace("System.Byte[]", "").Replace("System.Data.Linq.Binary[]", "");
                        else
                            value = (props[prop.Name].GetValue(model) + "");

                        writer.WriteString(value);
                        writer.WriteEndElement();
                    }
                }

                writer.WriteStartElement("SanadFormatDetails");
                foreach (var detail in model.SanadFormatDetails)
                    ToXmlDetail(detail, writer);

                // This closes SanadFormatDetails, and the next call closes the root element.
                writer.WriteEndElement();
                writer.WriteEndElement();
                // The writer is flushed so the builder holds all output before it is read.
                writer.Flush();
                return stringOutput.ToString();
            }
        }

        /// <summary>
        /// Properties come from the compile-time T, and element names use each property's
        /// DisplayName.
        /// </summary>
        public void ToXmlDetail<T>(T detail, XmlWriter writer)
        {
            var props = TypeDescriptor.GetProperties(typeof(T));
            writer.WriteStartElement(typeof(T).Name);
            foreach (PropertyDescriptor prop in props)
            {
                if (!prop.PropertyType.FullName.ToLower().StartsWith("system.data.linq"))
                {
                    writer.WriteStartElement(prop.DisplayName);
                    writer.WriteString(props[prop.DisplayName].GetValue(detail) + "");
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();

        }

    }
}
