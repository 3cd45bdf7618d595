using System;
using System.Collections.Generic;
using System.Linq;
using webapp;
using Xunit;

namespace webapp.Tests
{
    /// <summary>
    /// The shortage calculation reads the whole of its five tables, which no other developer uses:
    /// each test clears and fills them.
    /// </summary>
    public class ShortageTests
    {
        /// <summary>
        /// Product P: plan 100, 30 booked in since 2024-01-01 (the 50 before it do not count), so
        /// 70 left. P needs component C x2 and part A x1; C needs A x3 and B x4. Stock: C 40
        /// (or cstock), A 10, B 5. Bill rows have no thetype.
        /// </summary>
        static void Bill(double cstock = 40)
        {
            Ui.Start();
            foreach (var t in new[] { "peijian", "colors", "productmodel", "productmodeldetail", "factoryproductpeijian" })
                My.Run("delete from " + t);
            My.AddRow("colors", new { id = 1, colorname = "红" });
            My.AddRow("peijian", new[] {
                new { guid = "P", systemid = 1, productname = "成品P", colorid = (string)null, datatype = "成品", remain = 0.0 },
                new { guid = "C", systemid = 2, productname = "组件C", colorid = "1", datatype = "组件", remain = cstock },
                new { guid = "A", systemid = 3, productname = "配件A", colorid = (string)null, datatype = "配件", remain = 10.0 },
                new { guid = "B", systemid = 4, productname = "配件B", colorid = (string)null, datatype = "配件", remain = 5.0 } });
            My.AddRow("productmodel", new { guid = "P", mixid = "M", thedate = "2024-01-01", planquantity = 100.0 });
            My.AddRow("productmodeldetail", new[] {
                new { mixid = "M", thedate = "2024-02-01", amt = 30.0 },
                new { mixid = "M", thedate = "2023-12-01", amt = 50.0 } });
            My.AddRow("factoryproductpeijian", new[] {
                new { productguid = "P", peijianguid = "C", quantity = 2.0 },
                new { productguid = "P", peijianguid = "A", quantity = 1.0 },
                new { productguid = "C", peijianguid = "A", quantity = 3.0 },
                new { productguid = "C", peijianguid = "B", quantity = 4.0 } });
        }

        static string Text<T>(IEnumerable<T> rows, Func<T, string> f)
        {
            return string.Join(" ", rows.Select(f).OrderBy(s => s, StringComparer.Ordinal));
        }

        [Fact]
        public void CalcGapAmtCore_sums_then_edges()
        {
            Bill();
            var rows = App.CalcGapAmtCore();
            // C: 70x2 - 40 = 100; A (under P and C, one row): 70x1 + 100x3 - 10 = 360; B: 100x4 - 5 = 395
            Assert.Equal("A:360:3:sumamt B:395:4:sumamt C:100:2:sumamt", Text(rows.Take(3), r => r.guid + ":" + r.needamt + ":" + r.systemid + ":" + r.itemtype));
            // level-0 edges carry remain x quantity with xishu 1; deeper ones the parent's gap and the line quantity
            Assert.Equal("C>A:100x3 C>B:100x4 P>A:70x1 P>C:140x1", Text(rows.Skip(3), r => r.fromguid + ">" + r.guid + ":" + r.needamt + "x" + r.xishu + r.itemtype));
            // the two UPDATEs filled the missing thetype from the parent's datatype
            var bill = My.Run<List<FactoryProductPeijian>>("select * from factoryproductpeijian");
            Assert.Equal("C:组件 C:组件 P:productmodel P:productmodel", Text(bill, x => x.productguid + ":" + x.thetype));
        }

        [Fact]
        public void CalcGapAmtCore__one_row_per_line()
        {
            Bill();
            // stock is used up in visiting order: P>C 140 - 40; P>A 70 - 10 (A's stock now 0);
            // under C's 100: C>A 300, C>B 400 - 5
            Assert.Equal("C>A:300 C>B:395 P>A:60 P>C:100", Text(App.CalcGapAmtCore_(), r => r.fromguid + ">" + r.guid + ":" + r.needamt + r.itemtype));
        }

        [Fact]
        public void GetPeijianFatherItem__walks_upward()
        {
            Bill();
            var parts = App.GetPeiJian();
            Assert.Equal("【2】组件C/红", parts.Single(x => x.guid == "C").productnametext);
            Assert.Equal("【3】配件A", parts.Single(x => x.guid == "A").productnametext);
            var edges = new List<CalcMaterial>();
            App.GetPeijianFatherItem_("A", parts, My.Run<List<FactoryProductPeijian>>("select * from factoryproductpeijian"), edges, 0);
            // A's parents P and C, then C's parent P one level up; P is no 组件, so the walk stops there
            Assert.Equal("A<C:0:组件:2 A<P:0:成品:1 C<P:1:成品:1", Text(edges, r => r.guid + "<" + r.fromguid + ":" + r.level + ":" + r.datatype + ":" + r.systemid));
        }

        [Fact]
        public void CalcGapAmtCore_rules()
        {
            // C's stock 200 leaves a surplus: 140 - 200 = -60, which lowers the children's need:
            // A: 70 - 60x3 - 10 = -120 (still one row though it has two parents); B: -60x4 - 5 = -245
            Bill(cstock: 200);
            // product Q has nothing left (plan 20, 20 booked in): it is skipped, so its part D gets no row
            My.AddRow("peijian", new[] {
                new { guid = "Q", systemid = 5, datatype = "成品" },
                new { guid = "D", systemid = 6, datatype = "配件" } });
            My.AddRow("productmodel", new { guid = "Q", mixid = "N", thedate = "2024-01-01", planquantity = 20.0 });
            My.AddRow("productmodeldetail", new { mixid = "N", thedate = "2024-03-01", amt = 20.0 });
            My.AddRow("factoryproductpeijian", new { productguid = "Q", peijianguid = "D", quantity = 1.0 });
            var rows = App.CalcGapAmtCore();
            Assert.Equal("A:-120 B:-245 C:-60", Text(rows.Where(r => r.itemtype == "sumamt"), r => r.guid + ":" + r.needamt));
            Assert.DoesNotContain(rows, r => r.guid == "D");
            Assert.DoesNotContain(App.CalcGapAmtCore_(), r => r.guid == "D");
        }

        [Fact]
        public void CalcRemain_stores_the_plan_less_what_was_booked_in()
        {
            // P: 100 - 30 booked in since thedate; R: a calcrukudate of 2024-03-01 leaves the 30 out;
            // S has no plan and keeps its 5
            Bill();
            My.AddRow("productmodel", new[] {
                new { guid = "R", mixid = "M", thedate = "2024-01-01", calcrukudate = "2024-03-01", planquantity = (double?)100, remainquantity = (double?)null },
                new { guid = "S", mixid = "M", thedate = "2024-01-01", calcrukudate = (string)null, planquantity = (double?)null, remainquantity = (double?)5 } });
            var models = My.Run<List<Dictionary<string, string>>>("select id, guid from productmodel");
            foreach (var m in models) App.CalcRemain(m["id"]);
            var remain = My.Run<List<Dictionary<string, string>>>("select guid, remainquantity from productmodel");
            Assert.Equal("P:70 R:100 S:5", Text(remain, r => r["guid"] + ":" + r["remainquantity"]));
        }
    }
}
