/*
 * Builds an XML column list as plain strings and keeps a fixed table of news categories.
 * CreateBuildHead writes the XML declaration, a stylesheet instruction pointing at the given XSLT
 * path, and opens a Columns root. Each CreateBuild call then yields one self-closing SUBCOLUMN
 * element, and CreateBuildEnd closes the root, so callers concatenate head, blocks and end in that
 * order. GetCategory returns the category table, or looks one entry up by its code.
 */
using System;
using System.Collections.Generic;


namespace NySys
{
    /// <summary>
    /// All members are static, so no instance state is kept between calls.
    /// </summary>
    public class DefinedInfo
    {
        #region ========================XML生成生成部分========================
        /// <summary>
        /// 创建XML定义用的头
        /// </summary>
        public static string CreateBuildHead(string XSLT)
        {
            // The XSLT path goes into href as given, and the Columns element is left open until
            // CreateBuildEnd is appended.
            return "<?xml version=\"1.0\" encoding=\"utf-8\" ?>"+
                    "<?xml-stylesheet type=\"text/xsl\" href=\"" + XSLT + "\"?> \r\n"+
                    " <Columns>";

        }

        /// <summary>
        /// 创建XML定义用的Block
        /// </summary>
        public static string CreateBuild(string strIndex, string strHref, string strFilePath, string strDateTime,string strShowImg,string strParentName,string strParentDisplay,string strBreed,string src,string delDisplay)
        {
            // The delDisplay argument is written into qDisplay; the delDisplay attribute is always
            // "none".
            return string.Format("<SUBCOLUMN href=\"{0}\" name=\"{1}\" date=\"{2}\" index=\"{3}\" " +
                "display=\"{4}\" ParentName=\"{5}\" ParentDisplay=\"{6}\" breed=\"{7}\" src=\"{8}\" " +
                "delDisplay=\"none\" qDisplay=\"{9}\" />",
                strHref, strFilePath.Replace("\"", "\'"), strDateTime, strIndex, strShowImg,strParentName,strParentDisplay,strBreed,src,delDisplay);
        }

        /// <summary>
        /// 创建XML定义用的尾部
        /// </summary>
        public static string CreateBuildEnd()
        {
            // Closes the Columns root that CreateBuildHead opened; omitting it leaves the document
            // malformed.
            return "</Columns>";
        }

        #endregion

        // Category List
        public static List<CategoryItem> GetCategory()
        {
            // A new list on every call, so callers may change it without affecting others.
            List<CategoryItem> categories = new List<CategoryItem>
            {
                new CategoryItem("101","农业","关注最新的农业新闻"),
                new CategoryItem("117101","栽培技术","可以学习栽培方面的技术和知识"),
                new CategoryItem("117102","养殖技术","可以学习养殖方面的技术和知识"),
                new CategoryItem("117104","水产渔业","可以学习渔业方面的技术和知识"),
                new CategoryItem("117108","农副加工","农副产品加工、批发、加工等信息。"),
                new CategoryItem("117110","农业价格行情","关注农产品的价格行情和走势"),
                new CategoryItem("117111","三农法规"," 学习法规，知法守法用法"),
                new CategoryItem("117112","致富案例"," 看看他（她）们是怎么成功的"),
                new CategoryItem("R","常用资源","我们为您准备了一些比较有用的资源"),
                new CategoryItem("S","供应信息","大量的农业相关的供应信息"),
                new CategoryItem("D","求购信息","大量的农业相关的求购信息"),
            };

            return categories;
        }

        public static CategoryItem GetCategory(string code)
        {
            // Each lookup rebuilds the full table of eleven entries.
            List<CategoryItem> categorys = GetCategory();
            

            // Linear scan in table order; the first entry whose code matches is returned, e.g. "R"
            // yields the 常用资源 item.
            foreach (CategoryItem item in categorys)
            {
                // The match is exact and case-sensitive; an unknown or null code returns null.
                if (code == item.CategoryCode)
                    return item;
            }

            return null;
        }
    }
}
