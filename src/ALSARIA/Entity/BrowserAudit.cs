/*
 * Defines a custom attribute that holds four enum settings. Each setting is a private field behind
 * a read-write property, and the parameterless constructor sets its default.
 */
using System;

namespace ALSARIA.Entity
{
    /// <summary>
    /// Without an AttributeUsage declaration, this attribute can be placed on any target, at most
    /// once per target, and is inherited.
    /// </summary>
    public class BrowserAudit : Attribute
    {
        private BrowserMemberTableName table;

        private BrowserMemberFormat format;

        private BrowserJsonObject jsonType;

        private BrowserDetailTableType detailTableType;

        /// <summary>
        /// Public settable properties let these values be given as named arguments when the
        /// attribute is applied.
        /// </summary>
        public BrowserMemberTableName Table
        {
            get => table;
            set => table = value;
        }

        public BrowserMemberFormat Format
        {
            get => format;
            set => format = value;
        }

        public BrowserJsonObject JsonType
        {
            get => jsonType;
            set => jsonType = value;
        }

        public BrowserDetailTableType DetailTableType
        {
            get => detailTableType;
            set => detailTableType = value;
        }

        /// <summary>
        /// JsonType starts as Jobject while the other three settings start as None, so a bare
        /// [BrowserAudit] still carries a JSON kind.
        /// </summary>
        public BrowserAudit()
        {
            table = BrowserMemberTableName.None;
            format = BrowserMemberFormat.None;
            jsonType = BrowserJsonObject.Jobject;
            detailTableType = BrowserDetailTableType.None;
        }
    }
}
