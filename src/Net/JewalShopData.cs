/*
 * Holds one jewel shop entry: an id, the consumed and granted item package strings, a sort number,
 * and opening and ending dates. Fields are filled either with empty defaults or from a
 * string-keyed dictionary through HttpConnect.DeserializeObjectToKeyword.
 */
namespace Net
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class JewalShopData
    {
        public ushort jewel_shop_id;
        public string consume_item_package;
        public string get_item_package;
        public uint sort_no;
        public DateTime op_date;
        public DateTime ed_date;

        public JewalShopData()
        {
            this.Initialize();
        }

        public JewalShopData(object _value)
        {
            // The as cast yields null when _value is not a Dictionary<string, object>, and that
            // null is then passed to every lookup below.
            Dictionary<string, object> d = _value as Dictionary<string, object>;
            this.jewel_shop_id = HttpConnect.DeserializeObjectToKeyword<ushort>(d, "jewel_shop_id");
            this.consume_item_package = HttpConnect.DeserializeObjectToKeyword<string>(d, "consume_item_package");
            this.get_item_package = HttpConnect.DeserializeObjectToKeyword<string>(d, "get_item_package");
            this.sort_no = HttpConnect.DeserializeObjectToKeyword<uint>(d, "sort_no");
            this.op_date = HttpConnect.DeserializeObjectToKeyword<DateTime>(d, "op_date");
            this.ed_date = HttpConnect.DeserializeObjectToKeyword<DateTime>(d, "ed_date");
        }

        public void Initialize()
        {
            this.jewel_shop_id = 0;
            this.consume_item_package = string.Empty;
            this.get_item_package = string.Empty;
            this.sort_no = 0;
            // new DateTime() equals DateTime.MinValue, so a default entry has both dates at that
            // minimum.
            this.op_date = new DateTime();
            this.ed_date = new DateTime();
        }
    }
}
