/*
 * Holds one category's code, name and info text, set through the constructor or the properties,
 * and derives from the code the web address that the category's listing opens at.
 */
namespace NySys
{
    /// <summary>
    /// 类名：CategoryItem
    /// </summary>
    public class CategoryItem
    {
        private string _categorycode;
        private string _categoryname;
        private string _categoryInfo;




        public CategoryItem()
        {
        }
        public CategoryItem(string categorycode, string categoryname, string categoryInfo)
        {
            _categorycode = categorycode;
            _categoryname = categoryname;
            _categoryInfo = categoryInfo;
        }


        public string CategoryCode
        {
            set { _categorycode = value; }
            get { return _categorycode; }
        }

        public string CategoryName
        {
            set { _categoryname = value; }
            get { return _categoryname; }
        }

        public string CategoryInfo
        {
            set { _categoryInfo = value; }
            get { return _categoryInfo; }
        }
        /// <summary>
        /// Codes S, D and R each map to a fixed page. Any other code, null included, goes into the
        /// slot of the news-list address pattern, so code "12" gives that pattern with 12 in its
        /// slot. Matching is exact and case-sensitive, so "s" takes the default branch.
        /// </summary>
        public string Url
        {
            get
            {
                switch (_categorycode)
                {

                    case "S":
                        return "http://www.supply-info.example/NySys/CInfoList_101_____1___1____.shtml";

                    case "D":
                        return "http://www.supply-info.example/NySys/CInfoList_101_____1___2____.shtml";
                    case "R":
                        return "http://www.agri-nav.example/NySys/ny-images/ny_navigation.html";
                    default:
                        return string.Format("http://www.supply-info.example/NySys/CNewsList_{0}______.shtml", _categorycode);

                }
            }
        }

    }
}
