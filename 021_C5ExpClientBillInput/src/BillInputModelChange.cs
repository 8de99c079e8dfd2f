/*
 * Converts between the domestic waybill input record and the cross-border order record, in both
 * directions. GetForeignBillInfo builds shipper, consignee, invoice lines and extension fields
 * from a WaybillInputInfo. It splits the goods string into invoice lines and joins address codes
 * into slash-delimited values. GetChinaBillInfo reverses this by parsing the same comma and slash
 * layouts and extension field names. The two methods share no state and agree only on those
 * formats, so a change to one layout must be mirrored in the other. InputContainsChinese decides
 * which invoice name field receives the SKU.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace C5.Exp.Client.BillInput
{
    public class BillInputModelChange
    {
        /// <summary>
        /// 加载入库查询
        /// </summary>
        /// <param name="inputInfo">入库信息</param>
        /// <returns></returns>
        public static AboardBillInputInfo GetForeignBillInfo(WaybillInputInfo inputInfo)
        {
            // The shipper's country is always set to CN here; GetChinaBillInfo does not read it
            // back.
            ShipperInfo shippInfo = new ShipperInfo()
            {
                Name = inputInfo.SenderName,
                Company = inputInfo.SenderCorp,
                CountryCode = "CN",
                Province = inputInfo.SenderProvName,
                City = inputInfo.SenderCityName,
                District = inputInfo.SenderTownName,
                Street = inputInfo.SenderApp,
                Mobile = inputInfo.SenderMobilePhone,
                TelePhone = inputInfo.SenderTel
            };

            // The consignee defaults to TW, and the region block below may change it to MO. Email
            // and IdentificationType are sent out, but GetChinaBillInfo does not copy them back.
            ConsigneeInfo consigneeInfo = new ConsigneeInfo()
            {
                Name = inputInfo.ReceiverName,
                Company = inputInfo.ReceiverCorp,
                Province = inputInfo.ReceiverProvName,
                City = inputInfo.ReceiverCityName,
                District = inputInfo.ReceiverTownName,
                Street = inputInfo.ReceiverApp,
                Mobile = inputInfo.ReceiverMobilePhone,
                TelePhone = inputInfo.ReceiverTel,
                CountryCode = "TW",
                IdentificationNo = inputInfo.CustomerUnifyNumber,
                Postcode = inputInfo.ReceiverZipCode,
                Email = inputInfo.ReceiverMailNo,
                IdentificationType = inputInfo.ReceiverCertificateType
            };

            #region ---TW/MO---

            // The country check runs only when a receiver city or province is present, yet both
            // tests read only the province name. If a province name contained both markers, MO
            // wins because its test runs second; a province with neither marker keeps the TW
            // default.
            if (!string.IsNullOrEmpty(inputInfo.ReceiverCityName) || !string.IsNullOrEmpty(inputInfo.ReceiverProvName))
            {
                if (inputInfo.ReceiverProvName != null && inputInfo.ReceiverProvName.Contains("台湾"))
                {
                    consigneeInfo.CountryCode = "TW";
                }

                if (inputInfo.ReceiverProvName != null && inputInfo.ReceiverProvName.Contains("澳门"))
                {
                    consigneeInfo.CountryCode = "MO";
                }
            }
            #endregion

            //货物
            string goods = inputInfo.Goods;
            var invoiceList = new List<InvoiceList>();
            // Goods is a comma-separated list of entries, each a slash-separated record whose
            // fields are read by position: 0 SKU, 2 unit price, 3 sale URL, 4 quantity, 5 HS code,
            // 6 note. Index 1 is not read. Goods must not be null, and every entry with a
            // non-empty SKU needs at least seven fields or the indexing throws.
            for (var i = 0; i < goods.Split(',').Length; i++)
            {
                // Entries with an empty SKU are skipped rather than producing an invoice line,
                // including the empty pieces left by a trailing or doubled comma. Example:
                // "A/x/1/u/2/h/n,," yields one line with Sku A, UnitPrice 1 and Quantity 2.
                if (!string.IsNullOrEmpty(goods.Split(',')[i].Split('/')[0]))
                {
                    var invoice = new InvoiceList()
                    {
                        Sku = goods.Split(',')[i].Split('/')[0],
                        UnitPrice = goods.Split(',')[i].Split('/')[2],
                        SaleURL = goods.Split(',')[i].Split('/')[3],
                        Quantity = goods.Split(',')[i].Split('/')[4],
                        HSCode = goods.Split(',')[i].Split('/')[5],
                        Note = goods.Split(',')[i].Split('/')[6],
                        UnitCode = "ASM"
                    };
                    // A SKU containing any double-byte character becomes the Chinese name, with a
                    // fixed English placeholder. Otherwise the SKU becomes the English name, and a
                    // fixed Chinese placeholder fills the Chinese name.
                    if (!string.IsNullOrEmpty(invoice.Sku) && InputContainsChinese(invoice.Sku))
                    {
                        invoice.Cnname = invoice.Sku;
                        invoice.Enname = "Sample";
                    }
                    else
                    {
                        invoice.Cnname = "样品";
                        invoice.Enname = invoice.Sku;
                    }
                    invoiceList.Add(invoice);
                }
            }

            //拓展字段
            var extensionFieldList = new List<ExtensionFieldList>();
            ExtensionFieldList extensionField = new ExtensionFieldList();
            extensionField.FieldName = "SenderAdress";
            // Address codes travel as nation/province/city/town joined by slashes.
            // GetChinaBillInfo splits on the same character, so a code containing a slash would
            // shift the later parts.
            extensionField.FieldValue =
                string.Format("{0}/{1}/{2}/{3}", inputInfo.SenderNation, inputInfo.SenderProv, inputInfo.SenderCity, inputInfo.SenderTown);
            extensionFieldList.Add(extensionField);

            extensionField = new ExtensionFieldList();
            extensionField.FieldName = "ReceiverAdress";
            extensionField.FieldValue =
                string.Format("{0}/{1}/{2}/{3}", inputInfo.ReceiverNation, inputInfo.ReceiverProv, inputInfo.ReceiverCity, inputInfo.ReceiverTown);
            extensionFieldList.Add(extensionField);

            var emp = new ExtensionFieldList() { FieldName = "InputEmp", FieldValue = string.Format("{0}/{1}", inputInfo.TakingEmpCode, inputInfo.TakingEmpName) };
            extensionFieldList.Add(emp);

            // OriginationOrg carries DesOrgCode and DestinationOrg carries SourceOrgCode.
            // GetChinaBillInfo maps each name back to the same property, so a round trip returns
            // both values unchanged.
            var orgtwo = new ExtensionFieldList() { FieldName = "OriginationOrg", FieldValue = string.Format("{0}", inputInfo.DesOrgCode) };
            extensionFieldList.Add(orgtwo);

            var orgone = new ExtensionFieldList() { FieldName = "DestinationOrg", FieldValue = string.Format("{0}", inputInfo.SourceOrgCode) };
            extensionFieldList.Add(orgone);


            // The waybill number fills both the order number and the carrier waybill number. The
            // piece count and return flag are fixed rather than taken from the input.
            AboardBillInputInfo aboardInputInfo = new AboardBillInputInfo()
            {
                CustomerCode = inputInfo.SenderCustomerCode,
                NORRARELWaybillNo = inputInfo.WaybillNo,
                OrderNo = inputInfo.WaybillNo,
                BuyerID = inputInfo.BuyerID,
                OrderWeight = inputInfo.InputWeight.ToString(),
                OrderPieces = 1,
                MailCargoType = "9",
                ReturnSign = false,
                ProductCode = inputInfo.EffectiveTypeCode,
                OrderRemark = inputInfo.Remark,
                Shipper = shippInfo,
                Consignee = consigneeInfo,
                InvoiceList = invoiceList,
                ExtensionFieldList = extensionFieldList
            };

            // Placeholder customer codes and empty strings are normalised to null, so the order
            // carries no customer code in those cases.
            if (aboardInputInfo.CustomerCode == "无客户编码" || aboardInputInfo.CustomerCode == "None" || string.IsNullOrEmpty(aboardInputInfo.CustomerCode))
            {
                aboardInputInfo.CustomerCode = null;
            }
            return aboardInputInfo;
        }

        /// <summary>
        /// 加载入库查询
        /// </summary>
        /// <param name="aboardInputInfo">入库信息</param>
        /// <returns></returns>
        public static WaybillInputInfo GetChinaBillInfo(AboardBillInputInfo aboardInputInfo)
        {
            // A null argument yields a new, empty WaybillInputInfo instead of throwing. Each block
            // below checks its own sub-object, so a missing shipper, consignee or list leaves
            // those fields unset.
            WaybillInputInfo inputInfo = new WaybillInputInfo();
            if (aboardInputInfo != null)
            {
                inputInfo.SenderCustomerCode = aboardInputInfo.CustomerCode;
                inputInfo.WaybillNo = aboardInputInfo.OrderNo;
                inputInfo.InputWeight = Convert.ToDouble(aboardInputInfo.OrderWeight);
                inputInfo.GoodsNumber = Convert.ToInt32(aboardInputInfo.OrderPieces);
                inputInfo.Remark = aboardInputInfo.OrderRemark;
                inputInfo.EffectiveTypeCode = aboardInputInfo.ProductCode;
            }
            if (aboardInputInfo != null && aboardInputInfo.Shipper != null)
            {
                inputInfo.SenderName = aboardInputInfo.Shipper.Name;
                inputInfo.SenderCorp = aboardInputInfo.Shipper.Company;
                inputInfo.SenderProvName = aboardInputInfo.Shipper.Province;
                inputInfo.SenderCityName = aboardInputInfo.Shipper.City;
                inputInfo.SenderTownName = aboardInputInfo.Shipper.District;
                inputInfo.SenderApp = aboardInputInfo.Shipper.Street;
                inputInfo.SenderMobilePhone = aboardInputInfo.Shipper.Mobile;
                inputInfo.SenderTel = aboardInputInfo.Shipper.TelePhone;
            }
            if (aboardInputInfo != null && aboardInputInfo.Consignee != null)
            {
                inputInfo.ReceiverName = aboardInputInfo.Consignee.Name;
                inputInfo.ReceiverCorp = aboardInputInfo.Consignee.Company;
                inputInfo.ReceiverProvName = aboardInputInfo.Consignee.Province;
                inputInfo.ReceiverCityName = aboardInputInfo.Consignee.City;
                inputInfo.ReceiverTownName = aboardInputInfo.Consignee.District;
                inputInfo.ReceiverApp = aboardInputInfo.Consignee.Street;
                inputInfo.ReceiverMobilePhone = aboardInputInfo.Consignee.Mobile;
                inputInfo.ReceiverTel = aboardInputInfo.Consignee.TelePhone;
                inputInfo.CustomerUnifyNumber = aboardInputInfo.Consignee.IdentificationNo;
                inputInfo.ReceiverZipCode = aboardInputInfo.Consignee.Postcode;
                // The consignee country code lands in ReceiverNationName, not ReceiverNation,
                // which is filled from the ReceiverAdress extension field below.
                inputInfo.ReceiverNationName = aboardInputInfo.Consignee.CountryCode;
            }
            if (aboardInputInfo != null && aboardInputInfo.InvoiceList != null && aboardInputInfo.InvoiceList.Count > 0)
            {
                StringBuilder inv = new StringBuilder();
                foreach (var invoice in aboardInputInfo.InvoiceList)
                {
                    // Writes seven fields with the SKU first and an empty index 1, matching the
                    // positions GetForeignBillInfo reads on a round trip.
                    string strinv = string.Format("{0}//{1}/{2}/{3}/{4}/{5}", invoice.Sku, invoice.UnitPrice, invoice.SaleURL, invoice.Quantity, invoice.HSCode, invoice.Note);
                    inv.Append(strinv + ",");
                }
                // Each entry was written with a trailing comma, so the last character is cut off.
                // The list is non-empty here, so there is always a character to remove.
                inputInfo.Goods = inv.ToString().Substring(0, inv.ToString().Length - 1);
            }
            if (aboardInputInfo != null && aboardInputInfo.ExtensionFieldList != null && aboardInputInfo.ExtensionFieldList.Count > 0)
            {
                foreach (var extensionField in aboardInputInfo.ExtensionFieldList)
                {
                    // Each value is split on slashes and read by position, so SenderAdress and
                    // ReceiverAdress need at least four parts and InputEmp at least two. Unknown
                    // field names are ignored, and a repeated name overwrites the earlier values.
                    if (extensionField.FieldName == "SenderAdress")
                    {
                        inputInfo.SenderNation = extensionField.FieldValue.Split('/')[0];
                        inputInfo.SenderProv = extensionField.FieldValue.Split('/')[1];
                        inputInfo.SenderCity = extensionField.FieldValue.Split('/')[2];
                        inputInfo.SenderTown = extensionField.FieldValue.Split('/')[3];
                    }
                    if (extensionField.FieldName == "ReceiverAdress")
                    {
                        inputInfo.ReceiverNation = extensionField.FieldValue.Split('/')[0];
                        inputInfo.ReceiverProv = extensionField.FieldValue.Split('/')[1];
                        inputInfo.ReceiverCity = extensionField.FieldValue.Split('/')[2];
                        inputInfo.ReceiverTown = extensionField.FieldValue.Split('/')[3];
                    }
                    if (extensionField.FieldName == "InputEmp")
                    {
                        inputInfo.TakingEmpCode = extensionField.FieldValue.Split('/')[0];
                        inputInfo.TakingEmpName = extensionField.FieldValue.Split('/')[1];
                    }
                    if (extensionField.FieldName == "OriginationOrg")
                    {
                        inputInfo.DesOrgCode = extensionField.FieldValue;
                    }
                    if (extensionField.FieldName == "DestinationOrg")
                    {
                        inputInfo.SourceOrgCode = extensionField.FieldValue;
                    }
                }
            }



            return inputInfo;
        }

        /// <summary>
        /// Encodes each character separately in GB2312 and returns true at the first one that takes
        /// two bytes. This covers Chinese characters and other double-byte symbols in that code
        /// page. Characters outside GB2312 fall back to a one-byte replacement and do not count,
        /// and an empty string returns false.
        /// </summary>
        private static bool InputContainsChinese(string words)
        {
            for (int i = 0; i != words.Length; i++)
            {
                string text = words.Substring(i, 1);
                byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes(text);
                if (bytes.Length == 2)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
