using System;
using System.Collections.Generic;
using System.Xml;
using ZenriRen.EnumObj;

namespace telreZo.Common
{
    /// <summary>
    /// 参数导出/导入 XML（格式同 FrmMain.ParamsXmlSaveTask / ParamsXmlLoadTask）：
    /// &lt;DocumentElement&gt;&lt;Param Index="12" Name="标签文字"&gt;选中值&lt;/Param&gt;...&lt;/DocumentElement&gt;
    /// </summary>
    public static class General
    {
        /// <summary>
        /// 保存可见的 XMLSend 参数；成功时 error 为空
        /// </summary>
        public static void ParameterSaveToXml(List<SystemParams> paramsControlList, string fileName, out string error)
        {
            error = "";
            try
            {
                XmlDocument currentXML = new XmlDocument();
                currentXML.AppendChild(currentXML.CreateXmlDeclaration("1.0", null, null));
                XmlElement root = currentXML.CreateElement("", "DocumentElement", "");
                currentXML.AppendChild(root);
                foreach (SystemParams param in paramsControlList)
                {
                    if (param.ControlFrom != ParamsType.XMLSend || !UiMethod.GetControlBool(param.ComboBox, 1))
                    {
                        continue;
                    }
                    XmlElement paramElement = currentXML.CreateElement("Param");
                    paramElement.InnerText = UiMethod.GetComboxSelectedItem(param.ComboBox);
                    //Index 去掉 "parameterText_" 前缀，导入时再加上
                    paramElement.SetAttribute("Index", param.ComboBox.Name.Replace("parameterText_", ""));
                    paramElement.SetAttribute("Name", UiMethod.GetControlText(param.Label));
                    root.AppendChild(paramElement);
                }
                currentXML.Save(fileName);
            }
            catch (Exception ex)
            {
                error = LanguagePack.GetLanguageText(65, "操作失败", null) + ": " + ex.Message;
            }
        }

        /// <summary>
        /// 读取 XML 写到参数页的 "parameterText_" + Index 下拉框；
        /// error = 读取失败，notFoundError = 没有找到控件的参数；都为空表示成功
        /// </summary>
        public static void ParameterReadeFromXml(List<SystemParams> paramsControlList, string fileName, out string error, out string notFoundError)
        {
            error = "";
            notFoundError = "";
            try
            {
                FrmMain form = paramsControlList.Count > 0 ? paramsControlList[0].ComboBox.FindForm() as FrmMain : null;
                if (form == null)
                {
                    error = LanguagePack.GetLanguageText(65, "操作失败", null);
                    return;
                }
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                var notFound = new List<string>();
                foreach (XmlNode node in xmldoc.SelectNodes("//Param"))
                {
                    var index = node.Attributes == null ? null : node.Attributes["Index"];
                    if (index == null || !form.SetParamComboBoxByName("parameterText_" + index.Value, node.InnerText))
                    {
                        notFound.Add(index == null ? "?" : index.Value);
                    }
                }
                if (notFound.Count > 0)
                {
                    notFoundError = (LanguagePack.LanguageName.Contains("中文") ? "未找到参数：" : "Parameters not found: ") + string.Join(",", notFound);
                }
            }
            catch (Exception ex)
            {
                error = LanguagePack.GetLanguageText(65, "操作失败", null) + ": " + ex.Message;
            }
        }
    }
}
