namespace webapp
{
    /// <summary>
    /// Base of the web API's reply classes; the replies add their own fields.
    /// </summary>
    public class BaseResult
    {
    }

    public class ReturnMsg
    {
        public string msg { get; set; }
    }

    public class LoginRdata
    {
    }

    /// <summary>
    /// One saved column width of one user's grid; cindex is the column name.
    /// </summary>
    public class UserDGVwidth
    {
        public string cindex { get; set; }
        public int width { get; set; }
    }

    public class WarehouseInfo { }
    public class Thedate { }
    public class UerYunCangSortset { }
    public class AreaChannelList { }
    public class AdditionTechFee { }
    public class CateTechFee { }
    public class GrayVO { }
    public class ExtraParams { }
}
