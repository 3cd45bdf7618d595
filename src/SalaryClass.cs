/*
 * Salary-related shapes with no logic. SalaryCatalogueData wraps SalaryCatalogue rows.
 * PutSalaryData sends SalaryData rows together with a username, password, date and typeid.
 * PaySlipData wraps PaySlip rows and EmployeData wraps Employe rows. Most numbers here are kept as
 * strings, with a few doubles and nullable ints.
 */
using System.Collections.Generic;

namespace webapp
{
    public class SalaryCatalogueData
    {
        public List<SalaryCatalogue> data { get; set; }

    }
    public class SalaryCatalogue
    {
        public int? id { get; set; }
        public string cnname { get; set; }
        public string thedate { get; set; }
        public string salarymonth { get; set; }
        public string bt1 { get; set; }
        public string bt2 { get; set; }
        /// <summary>
        /// rowcount is a string, so treating it as a count needs parsing.
        /// </summary>
        public string rowcount { get; set; }
        public string username { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }

        /// <summary>
        /// filename is a plain string; this type does not open or check any file.
        /// </summary>
        public string filename { get; set; }

    }
    public class SalaryData
    {
        public string salarymonth { get; set; }
        public int? rowid { get; set; }
        public string no { get; set; }
        public string thedate { get; set; }
        public string namedata { get; set; }
        public string productno { get; set; }
        public string productname { get; set; }
        public string fuzhu { get; set; }
        public string guige { get; set; }
        /// <summary>
        /// amt, price, receivableincrease and receivablereduce are all text. Totals need parsing,
        /// and empty or non-numeric text must be handled by the caller.
        /// </summary>
        public string amt { get; set; }
        public string price { get; set; }
        public string receivableincrease { get; set; }
        public string receivablereduce { get; set; }
    }

    public class PutSalaryData
    {
        public string username { get; set; }
        public string password { get; set; }
        public string thedate { get; set; }

        /// <summary>
        /// datalist may be null or empty; nothing here checks it.
        /// </summary>
        public List<SalaryData> datalist { get; set; }
        /// <summary>
        /// typeid is a string, not a number.
        /// </summary>
        public string typeid { get; set; }
    }

    public class PaySlipData
    {
        public List<PaySlip> data { get; set; }

    }
    public class PaySlip
    {
        public int? rownum { get; set; }
        public string mm { get; set; }//清单月份
        public string employeid { get; set; }//编号
        public string employename { get; set; }//员工姓名
        public string paysalary { get; set; }//月薪
        public string accountname { get; set; }//岗位
        /// <summary>
        /// state, position, accountno and bank have no inline notes. They are plain strings like
        /// the fields above.
        /// </summary>
        public string state { get; set; }
        public string position { get; set; }
        public string accountno { get; set; }
        public string bank { get; set; }
        public string remarktxt { get; set; }
        /// <summary>
        /// salary, othersalary and avgdaysalary are non-nullable doubles that read 0 when unset.
        /// avgdaysalary is stored, not computed from salary or workdate here.
        /// </summary>
        public double salary { get; set; }
        public double othersalary { get; set; }
        /// <summary>
        /// quanqin is text, while workdate is an int? that stays null when missing.
        /// </summary>
        public string quanqin { get; set; }
        public int? workdate { get; set; }
        public double avgdaysalary { get; set; }
        public string remark1txt { get; set; }
        public string remark2txt { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        public string remark1 { get; set; }
        public string remark1date { get; set; }
        public string remark1username { get; set; }
        public string remark2 { get; set; }
        public string remark2date { get; set; }
        public string remark2username { get; set; }
        /// <summary>
        /// salarymonth is a separate string from mm, so both can be present with different values.
        /// </summary>
        public string salarymonth { get; set; }
        public string theuser { get; set; }

    }


    public class EmployeData
    {
        public List<Employe> data { get; set; }

    }
    public class Employe
    {
        /// <summary>
        /// employeid is a string identifier, independent of the nullable int id at the end of the
        /// type.
        /// </summary>
        public string employeid { get; set; }
        public string employename { get; set; }
        public string position { get; set; }
        public string accountname { get; set; }
        public string accountno { get; set; }
        public string bank { get; set; }
        public string remarktxt { get; set; }
        public string state { get; set; }
        public string remark { get; set; }
        public string remarkdate { get; set; }
        public string remarkusername { get; set; }
        /// <summary>
        /// id is nullable, so an Employe can exist without one.
        /// </summary>
        public int? id { get; set; }
    }
   
   


}
