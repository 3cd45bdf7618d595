/*
 * Static helpers for a WinForms client that reads and writes a database through My and posts to
 * PHP actions under My.hheader. CalcGapAmtCore and CalcGapAmtCore_ read bill-of-material rows,
 * product plans and stock, and turn them into CalcMaterial rows that give how much of each
 * material is still short. The network helpers serialize a JObject or model carrying login
 * credentials, post it with My.Postjson and deserialize the reply; the grid, image, popup-edit and
 * tag helpers move values between controls and those calls. Session state lives in static fields:
 * some methods read App.username, password, cnname and hheader, while request URLs and most
 * credentials come from My. Most methods catch their own exceptions, log them through Serilog or
 * drop them, and fall back to null, an empty string, false or default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace webapp
{
    public static class App
    {
        /// <summary>
        /// Working directory captured once, when App is first initialized. The image path helpers
        /// below build their cache paths from My.fp, not from this field.
        /// </summary>
        public static string fp = Directory.GetCurrentDirectory();

        /// <summary>
        /// Session values for the logged-in user. UpdategongdanUsers, AddNewImg, Updateimgs,
        /// UpdateTags and PopSetTags2 send App.username and App.password, SelectUserNew passes
        /// username to its form, the remark helpers stamp entries with cnname, and PopSetTags2
        /// hands hheader to its form. Other requests take credentials and the base address from My,
        /// so both sets have to be filled for every helper here to work.
        /// </summary>
        public static string hheader;
        public static string username;
        public static string password;
        public static string userid;
        public static string isadmin;
        public static string cnname;
        //基本信息

        public static LoginRdata loginUser;

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each backslash and each
        /// single quote, so a'b\c becomes a''b\\c. A null input returns null, which the string
        /// concatenations at the call sites then treat as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads every peijian row with its color name, the fields and second color of any
        /// productmodel whose samepeijianguid points at it, and a display text of
        /// 【systemid】productname followed by /colorname only when a color is joined. Because
        /// productmodel is an outer join, a peijian matched by several product models appears once
        /// per match, and the callers' FirstOrDefault lookups take the first of them in
        /// orderindex-descending order.
        /// </summary>
        public static List<PeiJian> GetPeiJian()
        {
            var sql2 = @"select a.* ,b.colorname,d.colorname as colorname2,c.mixid,banben,boxno,banbenremark,nordatorno,c.imgurl2,c.peijianstate as chengpinstate,
CONCAT('【',systemid,'】',productname ,   IFNULL ( CONCAT('/',b.colorname) ,'') ) as productnametext  from peijian a
left outer join colors b on a.colorid = b.id
left outer join productmodel c on    c.samepeijianguid = a.guid
left outer join colors d on c.colorid2 = d.id
order by a.orderindex desc      ";
            var peijiandatalist = My.Run<List<PeiJian>>(sql2);

            return peijiandatalist;
        }

        /// <summary>
        /// Walks the bill of materials downward from guid: each allzjdatas row whose productguid
        /// equals guid names a child in peijianguid, and a CalcMaterial edge (fromguid parent, guid
        /// child, level, xishu = row quantity) is added for it. Children missing from datalistcalc
        /// are skipped, and a child whose datatype is 组件 is expanded in turn at level + 1. Example:
        /// P holding component C twice, and C holding M three times, yields P→C at level 0 with
        /// xishu 2 and C→M at level 1 with xishu 3.
        /// </summary>
        public static void GetPeijianFatherItem(string guid, List<PeiJian> datalistcalc, List<FactoryProductPeijian> allzjdatas, List<CalcMaterial> CalcMaterialList, int level)
        {
            var zjdatalist_ = allzjdatas.Where(x => x.productguid == guid).ToList();

            foreach (var item2 in zjdatalist_)
            {
                var pp = datalistcalc.FirstOrDefault(x => x.guid == item2.peijianguid);
                if (pp == null) continue;
                // Only the exact parent–child pair is checked, so no edge is added twice, but a
                // component reached through two parents is still expanded again under each of
                // them.
                if (!CalcMaterialList.Exists(x => x.fromguid == guid && x.guid == pp.guid))
                {
                    CalcMaterialList.Add(new CalcMaterial()
                    {
                        fromguid = guid,
                        guid = pp.guid,
                        level = level,
                        datatype = pp.datatype,
                        systemid = pp.systemid,
                        xishu = item2.quantity
                    });
                }
                if (pp.datatype == "组件")
                {
                    //如果下级材料有组件，则递归
                    GetPeijianFatherItem(pp.guid, datalistcalc, allzjdatas, CalcMaterialList, level + 1);
                }
            }
        }

        /// <summary>
        /// Mirror of GetPeijianFatherItem that walks upward: rows whose peijianguid equals guid
        /// give the parents in productguid, and an edge from each parent to guid is recorded
        /// without a xishu. When a parent is itself a 组件, the search continues from that parent's
        /// guid at level + 1, so the list ends up holding the chain of ancestors.
        /// </summary>
        public static void GetPeijianFatherItem_(string guid, List<PeiJian> datalistcalc, List<FactoryProductPeijian> allzjdatas, List<CalcMaterial> CalcMaterialList, int level)
        {
            //获取辅材的所有父材料
            var zjdatalist_ = allzjdatas.Where(x => x.peijianguid == guid).ToList();

            foreach (var item2 in zjdatalist_)
            {
                //获取父材料
                var pp = datalistcalc.FirstOrDefault(x => x.guid == item2.productguid);
                if (pp == null) continue;
                //如果已经存在父材料，则跳过
                if (!CalcMaterialList.Exists(x => x.guid == guid && x.fromguid == pp.guid))
                {
                    CalcMaterialList.Add(new CalcMaterial()
                    {
                        guid = guid,
                        fromguid = pp.guid,
                        level = level,
                        datatype = pp.datatype,
                        systemid = pp.systemid
                    });
                }
                if (pp.datatype == "组件")
                {
                    GetPeijianFatherItem_(pp.guid, datalistcalc, allzjdatas, CalcMaterialList, level + 1);
                }
            }
        }

        /// <summary>
        /// Computes material shortfalls level by level: edges are built from every active product
        /// model with open quantity, level-0 edges receive the model's open quantity times the row
        /// quantity, and each material's total need minus its stock becomes a gap that is pushed
        /// onto the edges below it. The result starts with one itemtype "sumamt" row per material
        /// holding its gap, followed by all edge rows. On any exception the summary rows gathered
        /// so far are returned.
        /// </summary>
        public static List<CalcMaterial> CalcGapAmtCore()
        {
            List<CalcMaterial> CalcMaterials = new List<CalcMaterial>();
            List<CalcMaterial> CalcMaterialList = new List<CalcMaterial>();
            try
            {
                CalcMaterials.Clear();
                var sqll = new List<string>();
                // Backfills thetype on BOM rows that have none, from the datatype of the parent
                // peijian: 成品 parents become 'productmodel' and 组件 parents become '组件'. This has
                // to run before the reads below, because datalist22 only selects rows already
                // marked 'productmodel'.
                sqll.Add(@"UPDATE factoryproductpeijian fpp
JOIN peijian p ON fpp.productguid = p.guid
SET fpp.thetype = 'productmodel'
WHERE fpp.thetype IS NULL 
AND p.datatype = '成品';");


                sqll.Add(@"
UPDATE factoryproductpeijian fpp
JOIN peijian p ON fpp.productguid = p.guid
SET fpp.thetype = '组件'
WHERE fpp.thetype IS NULL 
AND p.datatype = '组件';");

                // Both updates go to My.RunMore as one batch; rows whose parent has any other
                // datatype keep a null thetype.
                My.RunMore(sqll);

                var datalistcalc = GetPeiJian();

                // Direct product-model rows; these supply the row quantities that seed level 0 in
                // the second loop.
                var datalist22 = My.Run<List<FactoryProductPeijian>>(@" SELECT productguid,peijianguid,quantity,productid,peijianid,thetype from factoryproductpeijian
        where thetype  ='productmodel' " + " " +
            " and peijianguid <>''" +
            "        ");

                // All BOM rows whose parent is a known peijian, whatever their thetype.
                // GetPeijianFatherItem walks these, so a product model only gets edges when its
                // own guid is also a peijian guid.
                var zjdatalist_ = My.Run<List<FactoryProductPeijian>>(@"
SELECT productguid,peijianguid,quantity,productid,peijianid,thetype from factoryproductpeijian
        where " +
            " peijianguid <>''" + " and productguid in (select guid FROM peijian)" +
            "  \r\n\r\n\r\n        ");


                // Models whose state is anything but 停用; a null state counts as empty and is kept.
                // Newest id first.
                var productmodeldatalist = My.Run<List<ProductModel>>(@" SELECT * from productmodel where   ifnull( state,'')<>'停用'   order by id desc ");

                //基数为零的算入成品需要减少为零
                var productmodeldetaildatalist = My.Run<List<ProductModelDetail>>(@" select * from productmodeldetail ");
                // First pass: work out each model's open quantity and build its edge tree.
                foreach (var item in productmodeldatalist)
                {
                    // Without a calcrukudate, the model's own thedate is the start date for
                    // counting receipts.
                    if (string.IsNullOrEmpty(item.calcrukudate))
                    {
                        item.calcrukudate = item.thedate;
                    }
                    if (!string.IsNullOrEmpty(item.calcrukudate))
                    {
                        string rukuAmt = string.Empty;
                        try
                        {
                            if (!string.IsNullOrEmpty(item.calcrukudate))
                            {
                                // The received amount is the sum of detail amt with the same mixid
                                // dated on or after the start date. If any date that gets parsed
                                // fails DateTime.Parse, the catch leaves rukuAmt empty, which
                                // later counts as zero received.
                                var amt = productmodeldetaildatalist.Where(x => x.mixid == item.mixid && DateTime.Parse(x.thedate) >= DateTime.Parse(item.calcrukudate)).Sum(x => x.amt);
                                rukuAmt = amt.ToString();

                            }
                        }
                        catch
                        {

                        }
                        item.rukuAmt = rukuAmt;
                    }

                    // Open quantity is plan minus received, but only when a non-zero plan exists:
                    // plan 100 with 30 received gives 70. With no plan, the remainquantity already
                    // on the row is kept, and null becomes 0. Only exactly zero is skipped below,
                    // so a negative open quantity still builds edges.
                    if (item.planquantity != null && item.planquantity != 0)
                    {
                        item.remainquantity = item.planquantity - double.Parse(string.IsNullOrEmpty(item.rukuAmt) ? "0" : item.rukuAmt);
                    }
                    if (item.remainquantity == null) item.remainquantity = 0;

                    if (item.remainquantity == 0) continue;

                    // Edges start at level 0 from the model's guid and accumulate in the shared
                    // CalcMaterialList across all models.
                    GetPeijianFatherItem(item.guid, datalistcalc, zjdatalist_, CalcMaterialList, 0);
                }

                // Second pass, over every model including those skipped above, gives level-0 edges
                // their demand. Models with zero open quantity built no edges, so their lookups
                // find nothing and only quantity2 is set.
                foreach (var item in productmodeldatalist)
                {
                    datalist22.Where(x => x.productguid == item.guid && x.thetype == "productmodel").ToList().ForEach(x =>
                    {
                        x.quantity2 = item.remainquantity;
                        var cm = CalcMaterialList.FirstOrDefault(y => y.guid == x.peijianguid && y.fromguid == x.productguid);
                        if (cm != null)
                        {
                            cm.xishu = x.quantity;
                            // needamt already includes the row quantity, so level-0 xishu is reset
                            // to 1 to keep the later needamt × xishu sum from counting it twice:
                            // open 70 with quantity 2 gives needamt 140 and contributes 140, not
                            // 280. The edge is then marked calced so its child can be totalled.
                            if (cm.level == 0) cm.xishu = 1;
                            cm.needamt = x.quantity2 * x.quantity;
                            if (cm.needamt == null) cm.needamt = 0;
                            cm.calced = true;
                        }
                    });
                }

                // Upper bound on the number of passes below: one per level plus three spare.
                var maxLevel = CalcMaterialList.Max(x => x.level) + 3;

                // Each pass totals the materials whose incoming edges are all calced and pushes
                // their gaps one level down. It stops once no edge is left uncalced or the pass
                // budget is spent.
                while (CalcMaterialList.Where(x=>!x.calced).Count() > 0 && maxLevel >= 0)
                {
                    // Groups edges by child material, skips materials that already have a summary
                    // row, and keeps only groups whose every incoming edge is calced. A material
                    // fed by several parents is therefore totalled only after all of them are
                    // done, as the sum of needamt × xishu over its edges.
                    var item22list = CalcMaterialList
             .Where(x => !CalcMaterials.Exists(y => y.guid == x.guid))
             .GroupBy(item => item.guid) // 根据 GUID 分组
            .Where(group  => group.All(item => item.calced)) // 只取满足条件的组
             .Select(group => new
             {
                 Guid = group.Key, // 获取分组的 Key（即 GUID）
             TotalNeedAmt = group.Sum(item =>item.needamt*item.xishu) // 计算组内所有 needamt 的总和
              })
              .ToList();



                    foreach (var item in item22list)
                    {
                        // Stock on hand of the material, 0 when it has no remain. Example: total
                        // need 140 with stock 40 gives a gap of 100. Stock above the need gives a
                        // negative gap, which is passed on as it is.
                        var current_remain = datalistcalc.FirstOrDefault(x => x.guid == item.Guid)?.remain??0;
                        var gapamt = item.TotalNeedAmt - current_remain;
                        if (gapamt== null) gapamt = 0;

                        // systemid is looked up without a null check; the guid is always present
                        // there, because edges are only created for items found in datalistcalc.
                        CalcMaterials.Add(new CalcMaterial()
                        {
                            guid = item.Guid,
                            needamt =gapamt ,
                            itemtype="sumamt",
                            systemid = datalistcalc.FirstOrDefault(x => x.guid == item.Guid).systemid
                        });


                       // The gap becomes the needamt of every edge leaving this material, so its
                       // children need gap × xishu in the next pass: a gap of 100 over an edge
                       // with xishu 3 gives 300.
                       CalcMaterialList.Where(x => x.fromguid == item.Guid).ToList().ForEach((x) =>
                        {
                            x.needamt =gapamt;
                          x.calced = true;
                        });
                    }
                    maxLevel--;
                }



                // The loop's exit test runs before the next grouping, so materials whose edges
                // were completed in the final pass, typically leaves, or left over when the pass
                // budget ran out, have no summary yet. This block totals them once without pushing
                // anything further down.
                var calcmterialGuids = CalcMaterialList.Select(x => x.guid).ToList();
                var calcmaterialGuidsFromCalc = CalcMaterials.Select(x => x.guid).ToList();

                // 找出未被使用的 GUID（在 CalcMaterialList 中存在，但未出现在 CalcMaterials 里）
                var unusedGuidss = calcmterialGuids.Except(calcmaterialGuidsFromCalc).ToList();

                // Same grouping and all-calced filter as in the loop, limited to the guids still
                // without a summary.
                var item22list_ = CalcMaterialList
             .Where(x=>unusedGuidss.Contains(x.guid))
             .GroupBy(item => item.guid) // 根据 GUID 分组
            .Where(group => group.All(item => item.calced)) // 只取满足条件的组
             .Select(group => new
             {
                 Guid = group.Key, // 获取分组的 Key（即 GUID）
                 TotalNeedAmt = group.Sum(item => item.needamt * item.xishu) // 计算组内所有 needamt 的总和
             })
              .ToList();



                // Same gap formula as in the loop: a leaf needing 300 with 50 in stock gets 250.
                foreach (var item in item22list_)
                {
                    var current_remain = datalistcalc.FirstOrDefault(x => x.guid == item.Guid)?.remain ?? 0;
                    var gapamt = item.TotalNeedAmt - current_remain;
                    if (gapamt == null) gapamt = 0;

                    CalcMaterials.Add(new CalcMaterial()
                    {
                        guid = item.Guid,
                        needamt = gapamt,
                        itemtype = "sumamt",
                        systemid = datalistcalc.FirstOrDefault(x => x.guid == item.Guid).systemid
                    });
                }


                // Edge rows follow the summary rows; this method sets itemtype only on the summary
                // rows, which lets callers tell the two kinds apart.
                CalcMaterials.AddRange(CalcMaterialList);

                return CalcMaterials;


            }
            catch (Exception ex)
            {
                // Logs with an empty message and returns whatever summary rows were built before
                // the failure.
                Serilog.Log.Error(ex, "");
                return CalcMaterials;
            }
        }

        /// <summary>
        /// Alternative shortfall calculation that consumes stock greedily instead of totalling per
        /// material. Each model's direct materials take what they can from the shared stock in
        /// datalistcalc, and whatever is still missing for a 组件 is exploded into its own materials.
        /// It returns one row per expansion step, so a material used in several places appears
        /// several times, each with its own gap.
        /// </summary>
        public static List<CalcMaterial> CalcGapAmtCore_()
        {
            List<CalcMaterial> CalcMaterials = new List<CalcMaterial>();
            try
            {
                CalcMaterials.Clear();
                var sqll = new List<string>();
                sqll.Add(@"UPDATE factoryproductpeijian fpp
JOIN peijian p ON fpp.productguid = p.guid
SET fpp.thetype = 'productmodel'
WHERE fpp.thetype IS NULL 
AND p.datatype = '成品';");


                sqll.Add(@"
UPDATE factoryproductpeijian fpp
JOIN peijian p ON fpp.productguid = p.guid
SET fpp.thetype = '组件'
WHERE fpp.thetype IS NULL 
AND p.datatype = '组件';");

                My.RunMore(sqll);

                var datalistcalc = GetPeiJian();

                // Direct rows of product models, leaving out rows whose model is marked 停用 in
                // productmodel.
                var datalist = My.Run<List<FactoryProductPeijian>>(@" SELECT productguid,peijianguid,quantity,productid,peijianid,thetype from factoryproductpeijian
        where thetype  ='productmodel' " + " " +
            " and peijianguid <>''" +
            " and productguid not in (select guid from productmodel where state='停用')" +
            "        ");


                // Every BOM row that has a child, used to expand components at any depth.
                var datalist22 = My.Run<List<FactoryProductPeijian>>(@" SELECT productguid,peijianguid,quantity,productid,peijianid,thetype from factoryproductpeijian
        where " +
            " peijianguid <>''" +
            "        ");


                var productmodeldatalist = My.Run<List<ProductModel>>(@" SELECT * from productmodel where   ifnull( state,'')<>'停用'   order by id desc ");

                //基数为零的算入成品需要减少为零
                var productmodeldetaildatalist = My.Run<List<ProductModelDetail>>(@" select * from productmodeldetail ");
                foreach (var item in productmodeldatalist)
                {
                    if (string.IsNullOrEmpty(item.calcrukudate))
                    {
                        item.calcrukudate = item.thedate;
                    }
                    if (!string.IsNullOrEmpty(item.calcrukudate))
                    {
                        string rukuAmt = string.Empty;
                        try
                        {
                            if (!string.IsNullOrEmpty(item.calcrukudate))
                            {
                                var amt = productmodeldetaildatalist.Where(x => x.mixid == item.mixid && DateTime.Parse(x.thedate) >= DateTime.Parse(item.calcrukudate)).Sum(x => x.amt);
                                rukuAmt = amt.ToString();

                            }
                        }
                        catch
                        {

                        }
                        item.rukuAmt = rukuAmt;
                    }
                    // Unlike CalcGapAmtCore, the plan is always used here: a null plan gives a
                    // null open quantity, and null, zero and negative quantities are all skipped.
                    // Plan 100 with 30 received gives 70.
                    item.remainquantity = item.planquantity - double.Parse(string.IsNullOrEmpty(item.rukuAmt) ? "0" : item.rukuAmt);
                    if (item.remainquantity == null || item.remainquantity <= 0) continue;

                    // ToList snapshots the matching rows before the lambda runs.
                    datalist.Where(x => x.productguid == item.guid && x.thetype == "productmodel").ToList().ForEach(x =>
                    {
                        x.quantity2 = item.remainquantity;
                        // Gross need of a direct material is row quantity × open quantity, e.g. 2
                        // × 70 = 140.
                        var cc = new CalcMaterial()
                        {
                            guid = x.peijianguid,
                            needamt = x.quantity * item.remainquantity,
                            fromguid = item.guid,
                        };
                        // Stock is consumed in the shared peijian objects, so models processed
                        // earlier (higher id first) take it before later ones. With 50 in stock, a
                        // need of 30 leaves 20 and a net need of 0; a following need of 30 then
                        // gets a net need of 10 and leaves 0.
                        var pj = datalistcalc.FirstOrDefault(y => y.guid == cc.guid);
                        if (pj != null)
                        {
                            double? thegapamt = 0;
                            cc.systemid = pj.systemid;
                            // When the need meets or exceeds the stock, the net need is the
                            // difference and the stock is used up; otherwise the stock shrinks by
                            // the need and nothing is short.
                            if (cc.needamt >= pj.remain)
                            {
                                thegapamt = cc.needamt - pj.remain;
                                cc.needamt = thegapamt;
                                pj.remain = 0;
                            }
                            else
                            {
                                thegapamt = pj.remain - cc.needamt;
                                pj.remain = thegapamt;
                                cc.needamt = 0;
                            }
                        }
                        // A material missing from datalistcalc keeps its gross need and no
                        // systemid, and is treated as a leaf.
                        cc.datatype = pj?.datatype;

                        // Components are queued for expansion through havechild with calced false;
                        // every other material is final at once.
                        if (cc.datatype == "组件")
                        {
                            cc.havechild = true;
                            cc.calced = false;
                        }
                        else
                        {
                            cc.havechild = false;
                            cc.calced = true;
                        }

                        CalcMaterials.Add(cc);
                    });
                }

                // Repeats until no queued component is left; components found while expanding are
                // queued for the next pass.
                while (CalcMaterials.Where(x => x.havechild && !x.calced).Count() > 0)
                {
                    // ToList takes a snapshot, so rows added to CalcMaterials inside the ForEach
                    // do not disturb this enumeration and are picked up by the outer while
                    // instead.
                    CalcMaterials.Where(x => x.havechild && !x.calced).ToList().ForEach((item) =>
                     {
                         // Marked before its children are added, so the same row is never expanded
                         // twice.
                         item.calced = true;

                         datalist22.Where(x => x.productguid == item.guid).ToList().ForEach(x =>
                         {

                             // A child's gross need is row quantity × the parent's net need after
                             // stock, so a component fully covered by stock (net 0) passes zero to
                             // its materials, while net 60 with quantity 3 gives 180.
                             var cc = new CalcMaterial()
                             {
                                 guid = x.peijianguid,
                                 needamt = x.quantity * item.needamt,
                                 fromguid = item.guid,
                             };
                             var pj = datalistcalc.FirstOrDefault(y => y.guid == cc.guid);
                             if (pj != null)
                             {
                                 cc.systemid = pj.systemid;
                                 double? thegapamt = 0;
                                 // Same stock consumption as at the top level, against the same
                                 // shared stock.
                                 if (cc.needamt >= pj.remain)
                                 {
                                     thegapamt = cc.needamt - pj.remain;
                                     cc.needamt = thegapamt;
                                     pj.remain = 0;
                                 }
                                 else
                                 {
                                     thegapamt = pj.remain - cc.needamt;
                                     pj.remain = thegapamt;
                                     cc.needamt = 0;
                                 }
                             }
                             cc.datatype = pj?.datatype;
                             if (cc.datatype == "组件")
                             {
                                 cc.havechild = true;
                                 cc.calced = false;
                             }
                             else
                             {
                                 cc.havechild = false;
                                 cc.calced = true;
                             }
                             CalcMaterials.Add(cc);
                         });
                     });
                }
                return CalcMaterials;

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "");
                return CalcMaterials;
            }
        }



        /// <summary>
        /// Asks the server to run calcremain for the record id; thetype is appended directly onto
        /// the action name in the query string. The reply is parsed into ReturnMsg but not used, so
        /// only transport or parse failures show up, and only in the log.
        /// </summary>
        public static void CalcRemain(string id, string thetype = "")
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=calcremain" + thetype;
                JObject jobject = new JObject();
                jobject["username"] = My.username;
                jobject["password"] = My.password;
                jobject["id"] = id;
                string jsonString = JsonConvert.SerializeObject(jobject);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Posts ob as JSON to the action named functionName and returns the raw reply text. No
        /// credentials are added, so ob has to carry whatever the action needs. Returns an empty
        /// string on failure.
        /// </summary>
        public static string Run(string functionName, object ob)
        {
            string actionurl, jsonString, resultstr;
            try
            {
                actionurl = My.hheader + "/jx/softapiv2b.php?ationid=" + functionName;

                jsonString = JsonConvert.SerializeObject(ob);
                resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");

                return resultstr;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return string.Empty;
            }

        }

        /// <summary>
        /// Generic request: apiurl picks the PHP script, giving My.hheader +
        /// /jx/softapiv2b.php?ationid=functionName by default. A null ob is replaced by an object
        /// carrying only My.username and My.password. On any error, including a reply that does not
        /// fit T, it logs and returns default(T), which is null for reference types.
        /// </summary>
        public static T Run<T>(string functionName, object ob, string apiurl = "softapiv2b")
        {
            try
            {
                string actionurl = My.hheader + "/jx/" + apiurl + ".php?ationid=" + functionName;

                var userpassdd = new
                {
                    username = My.username,
                    password = My.password,
                };
                if (ob == null) ob = userpassdd;
                string jsonString = JsonConvert.SerializeObject(ob);

                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<T>(resultstr);

                return revalue;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return default;
            }
        }

        //默认6行
        public static void MorePopEdit(DataGridViewCell dgvc, string id, string thetype = "", string editColumnName = "remarktxt", bool byDays = false, int rows = 6, string title = "")
        {
            // Shows RemarksForm modally with the record id, column name, type, title and row
            // count; only when the form reports action "ok" is its content copied into the grid
            // cell. Any exception is dropped without logging.
            try
            {
                var af = new RemarksForm();
                af.id = id;
                af.editColumnName = editColumnName;
                af.thetype = thetype;
                af.byDays = byDays;
                af.Text = title;
                af.rows = rows;
                af.ShowDialog();
                if (af.action == "ok")
                {

                    dgvc.Value = af.content;

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same pattern with MoreInfoForm for the record guid and the listed columns; the cell
        /// changes only on "ok".
        /// </summary>
        public static void MoreInfoPopEdit(DataGridViewCell dgvc, string guid, string[] editColumnNames)
        {
            try
            {
                var af = new MoreInfoForm();
                af.guid = guid;
                af.editColumnNames = editColumnNames;
                af.ShowDialog();
                if (af.action == "ok")
                {
                    dgvc.Value = af.content;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Posts an alert of alerttype for the record id, stamped with the local time as yyyy-MM-dd
        /// HH:mm:ss; AddMinutes(0) leaves that time unchanged. The reply is not read.
        /// </summary>
        public static void AddAlertByNo2(string id, string alerttype)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=addgongdanalertbyno2";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["thedate"] = DateTime.Now.AddMinutes(0).ToString("yyyy-MM-dd HH:mm:ss"),
                    ["alerttype"] = alerttype,
                    ["dataid"] = id,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Fetches this user's saved column widths for the named grid; null on failure.
        /// </summary>
        public static List<UserDGVwidth> GetDGVwidthByUser(string dgvname)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getdgvwidthbyuser";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["dgvname"] = dgvname,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<UserDGVwidth>>(resultstr);
                return revalue;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " dgv width");
                return null;
            }
        }

        /// <summary>
        /// Applies header texts first when they are given, which also seeds classproperty through
        /// SetDGVHeaderText, then applies the user's saved widths.
        /// </summary>
        public static void SetDGVcolumnWidth(System.Windows.Forms.DataGridView dgv, string dgvname, string[] dgvheader = null)
        {
            try
            {
                if (dgvheader != null)
                {
                    SetDGVHeaderText(dgv, dgvheader);
                }


                var dgvlist = GetDGVwidthByUser(dgvname);
                if (dgvlist == null) return;
                foreach (var item in dgvlist)
                {
                    // cindex holds a column name, as UpdateDGVwidthByuser stores it; the name
                    // indexer gives null for a column the grid no longer has, so stale entries are
                    // skipped.
                    if (dgv.Columns[item.cindex] != null)
                        dgv.Columns[item.cindex].Width = item.width;
                }

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Column metadata for one class or table name, in orderindex order; null on failure.
        /// </summary>
        public static List<ClassProperty> GetDGVbase(string datatablename)
        {
            try
            {
                var cp = My.Run<List<ClassProperty>>("SELECT    * FROM     classproperty  where classname='" + SqlText(datatablename) + "'  order by classname, orderindex  ");
                return cp;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Calls My.SaveClass&lt;T&gt;() before reading, then selects the classproperty rows named
        /// after the type's short name.
        /// </summary>
        public static List<ClassProperty> GetDGVbase<T>()
        {
            try
            {
                My.SaveClass<T>();
                var cp = My.Run<List<ClassProperty>>("SELECT   * FROM     classproperty  where classname='" + typeof(T).Name + "'  order by classname, orderindex  ");
                return cp;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Rows of the view model registered for T, joined to their column metadata and limited to
        /// columns marked 显示. There is no exception handling here, so errors reach the caller.
        /// </summary>
        public static List<ViewModelClassProperty> GetViewModelItems<T>()
        {
            var viewmodel_classpropertylist = My.Run<List<ViewModelClassProperty>>(@" select b.*,viewmodelname from viewmodel a left outer join classproperty b on  a.classpropertyguid = b.guid   where a.classname ='" + typeof(T).Name + @"' and b.isdisplay ='显示'");
            return viewmodel_classpropertylist;
        }

        /// <summary>
        /// Styles grid columns from classproperty rows: each described column that exists becomes
        /// read-only and unsortable and takes its caption, optional fore colour, bold large font
        /// and header colours, and optionally its display order and visibility. When cp is null,
        /// the rows are loaded for the name of the DataTable bound to the grid.
        /// </summary>
        public static List<ClassProperty> SetDGVbase(System.Windows.Forms.DataGridView dgv, List<ClassProperty> cp = null, bool isDisplayIndex = false, bool setvisible = true)
        {

            try
            {
                if (cp == null)
                {
                    string datatablename = string.Empty;
                    if (dgv != null)
                    {
                        try
                        {
                            // If the data source is not a DataTable, dt is null and the inner
                            // catch leaves cp null; cp.ForEach then throws and the outer catch
                            // returns null.
                            var dt = dgv.DataSource as DataTable;
                            datatablename = dt.TableName;

                            cp = GetDGVbase(datatablename);
                        }
                        catch
                        {

                        }
                    }
                }
                cp.ForEach(x =>
                {
                    if (x.columnname != null && dgv.Columns[x.columnname] != null)
                    {
                        dgv.Columns[x.columnname].ReadOnly = true;
                        dgv.Columns[x.columnname].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgv.Columns[x.columnname].HeaderText = x.columncname;
                        if (!string.IsNullOrEmpty(x.columnforecolor))
                        {
                            // Colours are strings in the form ColorTranslator.FromHtml reads, such
                            // as #FF0000 or a named colour.
                            dgv.Columns[x.columnname].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(x.columnforecolor);
                        }
                        // Any non-empty value switches on the 12pt bold font; the text itself is
                        // not read.
                        if (!string.IsNullOrEmpty(x.columnfontbig))
                        {
                            dgv.Columns[x.columnname].DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
                        }
                        if (!string.IsNullOrEmpty(x.backcolor))
                        {
                            // fontcolor is only applied together with a backcolor.
                            dgv.Columns[x.columnname].HeaderCell.Style.BackColor = ColorTranslator.FromHtml(x.backcolor);
                            dgv.Columns[x.columnname].HeaderCell.Style.ForeColor = ColorTranslator.FromHtml(x.fontcolor);
                        }
                        if (isDisplayIndex)
                        {
                            try
                            {
                                // orderindex is cast to int; a value the grid refuses as a display
                                // index throws and is ignored, leaving that column where it was.
                                dgv.Columns[x.columnname].DisplayIndex = (int)x.orderindex;
                            }
                            catch
                            {

                            }
                        }
                        if (setvisible)
                        {
                            // With setvisible, only columns marked exactly 显示 stay visible and
                            // every other described column is hidden, while columns without
                            // metadata keep their current visibility.
                            if (x.isdisplay != null && x.isdisplay == "显示")
                            {
                                dgv.Columns[x.columnname].Visible = true;
                            }
                            else
                            {
                                dgv.Columns[x.columnname].Visible = false;
                            }
                        }
                    }
                });
                return cp;

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }

        }


        /// <summary>
        /// Restores this user's saved column order for the grid; rows with displayindex -1 or lower
        /// are left out, and columns that no longer exist are skipped.
        /// </summary>
        public static void SetDGVcolumnDisplayIndex(System.Windows.Forms.DataGridView dgv, string dgvname)
        {
            try
            {
                var dtlist = My.Run<List<Userdgvdisplayindex>>("select * from userdgvdisplayindex where dgvname='" + SqlText(dgvname) + "' and username='" + SqlText(My.username) + "' and displayindex >-1 ");
                if (dtlist == null) return;
                foreach (var item in dtlist)
                {
                    if (dgv.Columns[item.columnname] != null)
                    {
                        dgv.Columns[item.columnname].DisplayIndex = item.displayindex;
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "");
            }
        }

        public static void SetDGVheight(System.Windows.Forms.NumericUpDown nud, System.Windows.Forms.DataGridView dgv, string thedgvidname)
        {
            try
            {
                // Automatic row sizing is turned off so it does not override the fixed template
                // height.
                dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // nud.Value is a decimal; a fractional value such as 25.5 fails int.Parse, so
                // nothing is applied or saved.
                dgv.RowTemplate.Height = int.Parse(nud.Value.ToString());
                dgv.Refresh();

                JObject jo = new JObject();
                jo["dgvname"] = thedgvidname;
                jo["username"] = My.username;
                jo["height"] = nud.Value;
                My.AddRow("userdgvheight", jo, "replace");
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " dgv height");
            }
        }


        /// <summary>
        /// Returns the sum and the count of selected cells whose text My.IsNumeric accepts, both as
        /// strings. Selecting 3 and 4.5 gives {"7.5", "2"} in a culture that uses a decimal point,
        /// and an empty selection gives {"0", "0"}.
        /// </summary>
        public static string[] DGVcalcCells(DataGridView dgv)
        {
            double dblsum = 0;
            int ints = 0;
            foreach (DataGridViewCell dgvc in dgv.SelectedCells)
            {
                if (My.IsNumeric(dgvc.Value?.ToString()))
                {
                    dblsum += double.Parse(dgvc.Value.ToString());
                    ints++;
                }
            }
            var r = new string[] { dblsum.ToString(), ints.ToString() };
            return r;
        }

        /// <summary>
        /// Sets header captions by column position and hides every column beyond the header array,
        /// so 3 headers over 5 columns hide columns 3 and 4. Every column becomes read-only.
        /// </summary>
        public static void SetDGVHeaderText(System.Windows.Forms.DataGridView dgv, string[] dgvheader)
        {
            try
            {
                string datatablename = string.Empty;
                if (dgv != null)
                {
                    try
                    {
                        var dt = dgv.DataSource as DataTable;
                        if (dt != null)
                            datatablename = dt.TableName;
                    }
                    catch
                    {

                    }
                }
                var sqll = new List<string>();
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].ReadOnly = true;
                    if (i >= dgvheader.Count())
                    {
                        dgv.Columns[i].Visible = false;
                        continue;
                    }
                    if (i < dgvheader.Count())
                    {
                        // For each captioned column, classproperty gets the caption and 显示 only
                        // where columncname is still null, so captions already edited in that
                        // table are left alone. The table name comes from the bound DataTable and
                        // is empty when there is none.
                        var sql = " update classproperty set columncname ='" + SqlText(dgvheader[i])
+ @"',isdisplay='显示' where  classname ='" + SqlText(datatablename)
        + @"'  and  columnname='" + SqlText(dgv.Columns[i].Name)
        + @"' and columncname is null ; ";
                        sqll.Add(sql);
                        dgv.Columns[i].HeaderText = dgvheader[i];
                    }
                }
                // All updates go in one batch after the grid has been changed. If dgvheader is
                // null, the loop throws before anything is written.
                My.RunMore(sqll);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        //通用
        public static void DGVCellValueChanged(object sender, DataGridViewCellEventArgs e, string tablename, string idName, bool txtsale = false)
        {
            // Generic CellValueChanged handler that writes the edited cell to tablename, using the
            // value in the idName column as the row key. Header events (index -1) are ignored.
            // Columns ending in txt are skipped unless txtsale is set, and columns ending in txt2
            // or starting with theimage always are; these hold the display texts RemarkAction and
            // RemarkAction2 build and the images CellLoadImage draws. A txt2 column needs its own
            // check because it does not end in txt.
            try
            {
                System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                string id = dgv.Rows[e.RowIndex].Cells[idName].Value.ToString();
                string thecolumn = string.Empty;
                string thevalue = string.Empty;
                thecolumn = dgv.Columns[e.ColumnIndex].Name;
                if (!txtsale)
                {
                    if (thecolumn.EndsWith("txt")) return;
                }

                if (thecolumn.EndsWith("txt2")) return;
                if (thecolumn.StartsWith("theimage")) return;
                thevalue = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();

                // A null cell value is passed on as null.
                My.UpdateValue(tablename, idName, id, thecolumn, thevalue);

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Saves the resized column's width under its name for this user and grid. Returns the
        /// server's msg, or the exception text on failure.
        /// </summary>
        public static string UpdateDGVwidthByuser(string dgvname, DataGridViewColumnEventArgs e)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=updatedgvwidthbyuser";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["dgvname"] = dgvname,
                    ["cindex"] = e.Column.Name,
                    ["width"] = e.Column.Width,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);
                return revalue.msg;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " dgv width");
                return ex.Message;
            }
        }

        /// <summary>
        /// Stores one column's display position for this grid and user with REPLACE INTO; the
        /// position is an int and is written unquoted. Failures are dropped without logging.
        /// </summary>
        public static void UpdateDgvDisplayIndex(string thedgvidname, DataGridViewColumnEventArgs e)
        {
            try
            {
                string sql = string.Format(" replace into userdgvdisplayindex (dgvname,username,columnname,displayindex) values('{0}','{1}','{2}',{3} )  ", SqlText(thedgvidname),
                         SqlText(My.username),
                         SqlText(e.Column.Name),
                         e.Column.DisplayIndex);
                My.Run(sql);

            }
            catch
            { }
        }

        /// <summary>
        /// Same as UpdateDgvDisplayIndex for every column, sent as one batch.
        /// </summary>
        public static void UpdateDgvDisplayIndexAll(System.Windows.Forms.DataGridView dgv, string thedgvidname)
        {
            try
            {
                var sqll = new List<string>();
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    string sql = string.Format(" replace into userdgvdisplayindex (dgvname,username,columnname,displayindex) values('{0}','{1}','{2}',{3} )  ", SqlText(thedgvidname),
                        SqlText(My.username),
                        SqlText(dgv.Columns[i].Name),
                        dgv.Columns[i].DisplayIndex);
                    sqll.Add(sql);
                }
                My.RunMore(sqll);

            }
            catch
            { }
        }




        /// <summary>
        /// Full user list for the current login; SelectUsers reads its data property. Null on
        /// failure.
        /// </summary>
        public static AllUsers Getusers()
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getusers";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<AllUsers>(resultstr);
                return revalue;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }

        }

        /// <summary>
        /// Users attached to a record; the id is sent as gongdanno.
        /// </summary>
        public static TichengUsers GetusersById(string id)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getusersbyno";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["gongdanno"] = id,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<TichengUsers>(resultstr);
                return revalue;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Delegates to the list overload with the response's alertusers; a null tichengUsers
        /// throws there and yields an empty string.
        /// </summary>
        public static string UserNameListToText(TichengUsers tichengUsers, string id, string linkmark = " ")
        {
            try
            {
                return UserNameListToText(tichengUsers.alertusers, id, linkmark);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins the cnname of every entry whose id matches, in list order. Two matching entries
        /// named A and B give "A B" with the default separator, and no match gives an empty string.
        /// </summary>
        public static string UserNameListToText(List<AlertUser> users, string id, string linkmark = " ")
        {
            try
            {
                var cnname2 = users.Where(y => y.id == id).Select(x => x.cnname).ToArray();
                return string.Join(linkmark, cnname2);
            }
            catch
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Sends the users listed for gongdan.gongdanno as both actionusers and alertusers, with
        /// updatetype passed along unchanged; credentials come from App's own fields, not from My.
        /// The reply is parsed and ignored.
        /// </summary>
        public static void UpdategongdanUsers(GongDan gongdan, string updatetype, List<AlertUser> alertusers)
        {
            try
            {
                var gdwi = new GongDanWholeInfo();
                var des = alertusers.Where(x => x.id == gongdan.gongdanno).Select(x => new User
                {
                    username = x.username,
                    cnname = x.cnname
                }).ToList();

                gdwi.gongDan = gongdan;
                gdwi.username = username;
                gdwi.password = password;
                gdwi.updatetype = updatetype;
                gdwi.actionusers = des;
                gdwi.alertusers = des;

                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=updategongdan";

                string jsonString = JsonConvert.SerializeObject(gdwi);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Shows UsersSelect over all users with the current picks for id preselected, then
        /// replaces the caller's entries for id with whatever the dialog holds in selectusers,
        /// posts them and returns the names joined by spaces. How the dialog was closed is not
        /// checked. If Getusers returns null, getusers.data throws and the list is left as it was.
        /// </summary>
        public static string SelectUsers(List<AlertUser> userslist, string id, string thetype = "actionusers")
        {
            try
            {
                var getusers = Getusers();

                UsersSelect usersselect = new UsersSelect();
                usersselect.users = getusers.data;
                usersselect.alertUsers = userslist.Where(x => x.id == id).ToList();
                usersselect.ShowDialog();

                userslist.RemoveAll(x => x.id == id);
                userslist.AddRange(usersselect.selectusers.Select(x => new AlertUser
                {
                    id = id,
                    username = x.username,
                    cnname = x.cnname
                }).ToList());

                var gongdan = new GongDan();
                gongdan.gongdanno = id;
                UpdategongdanUsers(gongdan, thetype, userslist);

                return UserNameListToText(userslist, id);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            return string.Empty;
        }

        /// <summary>
        /// Loads the users stored in selectuser for this record and type and lets UsersSelectNew
        /// edit them. Afterwards it deletes every stored row for that pair before inserting one row
        /// per chosen user, so the table mirrors the dialog. Returns the dialog's slectsusername.
        /// </summary>
        public static string SelectUsersNew(string id, string thetype)
        {
            try
            {

                UsersSelectNew usersselect = new UsersSelectNew();

                var userslists = My.GetRow<List<User>>("selectuser", new { gongdanno = id, thetype = thetype });

                usersselect.selectusers = userslists;
                usersselect.ShowDialog();

                My.DeleteRow("selectuser", new { gongdanno = id, thetype = thetype });
                var alluserlists = new List<object>();
                foreach (var item in usersselect.selectusers)
                {
                    alluserlists.Add(new { gongdanno = id, thetype = thetype, username = item.username });
                }
                My.AddRow("selectuser", alluserlists, "insert");
                return usersselect.slectsusername;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            return string.Empty;
        }

        /// <summary>
        /// Shows UserSelect for App.username first, without reading any result from it, then runs
        /// the same flow as SelectUsersNew.
        /// </summary>
        public static string SelectUserNew(string id, string thetype)
        {
            try
            {

                UserSelect userselect = new UserSelect();
                userselect.username = username;
                userselect.ShowDialog();

                UsersSelectNew usersselect = new UsersSelectNew();

                var userslists = My.GetRow<List<User>>("selectuser", new { gongdanno = id, thetype = thetype });

                usersselect.selectusers = userslists;
                usersselect.ShowDialog();

                My.DeleteRow("selectuser", new { gongdanno = id, thetype = thetype });
                var alluserlists = new List<object>();
                foreach (var item in usersselect.selectusers)
                {
                    alluserlists.Add(new { gongdanno = id, thetype = thetype, username = item.username });
                }
                My.AddRow("selectuser", alluserlists, "insert");
                return usersselect.slectsusername;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            return string.Empty;
        }


        /// <summary>
        /// Fetches the remarks for id and converts them into a DataTable with My.ToDataTable; null
        /// on failure.
        /// </summary>
        public static DataTable GetRemarkData(string id)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getremarksbyid";

                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["id"] = id,
                };

                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<GongDanRemark>>(resultstr);
                return My.ToDataTable(revalue);

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Loads remarks on the calling thread and binds them through Invoke, so it can run on a
        /// worker thread as long as the grid's handle exists. The single header keeps only the
        /// first column visible, and the grid needs a remarktxt column for the width step to
        /// succeed.
        /// </summary>
        public static void BindRemarkDGV(string id, System.Windows.Forms.DataGridView dgv, int width = 340)
        {
            try
            {
                var remarkdt = GetRemarkData(id);
                var dtheader = new string[] { "备注" };
                dgv.Invoke((MethodInvoker)(() =>
                {
                    dgv.DataSource = remarkdt;
                    App.SetDGVHeaderText(dgv, dtheader);
                    dgv.Columns["remarktxt"].Width = width;
                    dgv.Refresh();
                }));
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }



        //gongdanimages

        public static void CopyToImage(object sender)//复制成图片 生成图片
        {
            try
            {
                // sender has to be a Control; anything else throws and is logged.
                Control ctrlToCapture = (Control)sender;

                // 创建一个位图对象
                System.Drawing.Rectangle rectangle = ctrlToCapture.Bounds;
                Bitmap bitmap = new Bitmap(rectangle.Width, rectangle.Height);

                // 将 Panel 的位置偏移量设置为 0
                rectangle.X = 0;
                // Bounds are in the parent's coordinates, while DrawToBitmap's rectangle is in
                // bitmap coordinates, so the origin is reset to draw the whole control at the
                // bitmap's top-left.
                rectangle.Y = 0;

                ctrlToCapture.DrawToBitmap(bitmap, rectangle);

                // 把图片放到剪贴板
                Clipboard.SetImage(bitmap);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "复制成图片 生成图片");
            }
        }



        /// <summary>
        /// Posts a single image record to addimg with App's credentials. This method has no
        /// exception handling, so failures reach the caller.
        /// </summary>
        public static void AddNewImg(ImageInfo img)
        {
            GongDanWholeInfo gongdanwholeinfo = new GongDanWholeInfo();
            gongdanwholeinfo.username = username;
            gongdanwholeinfo.password = password;
            List<ImageInfo> newimageinfolist = new List<ImageInfo>();
            newimageinfolist.Add(img);
            gongdanwholeinfo.images = newimageinfolist;
            string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=addimg";
            string jsonString = JsonConvert.SerializeObject(gongdanwholeinfo);
            string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
            var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);
        }

        /// <summary>
        /// Posts the whole list to updateimg in one request; the reply is parsed and discarded.
        /// </summary>
        public static void Updateimgs(List<ImageInfo> images)
        {
            try
            {

                GongDanWholeInfo gongdanwholeinfo = new GongDanWholeInfo();
                gongdanwholeinfo.username = username;
                gongdanwholeinfo.password = password;
                gongdanwholeinfo.images = images;
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=updateimg";
                string jsonString = JsonConvert.SerializeObject(gongdanwholeinfo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Saves the layout of images placed as named controls on a panel. Each new image not
        /// marked for deletion is sent with its position and size, then the imageinfo row of each
        /// deleted image is removed by filename.
        /// </summary>
        public static void SavePanelImagesData(Panel panel1,List<string> Newimages, List<string> delimgs, string id,string thetype,bool popmsg=true)
        {
            try
            {
                var imageupdatelist = new List<ImageInfo>();
                // Scrolling back to the origin first makes the child Location values measured from
                // the panel's unscrolled content, so saved positions do not depend on where the
                // user had scrolled.
                panel1.VerticalScroll.Value = 0;
                panel1.HorizontalScroll.Value = 0;
                foreach (var item in Newimages)
                {
                    try
                    {
                        if (delimgs.Contains(item))
                        {
                            continue;
                        }
                        // The control is found by the file name used as its Name; if none exists,
                        // the null access throws, the per-item catch logs it and that image is
                        // skipped.
                        var thelabelitem = panel1.Controls[item];
                        var imgitem = new ImageInfo
                        {
                            id = id,
                            filename = item,
                            xx = thelabelitem.Location.X,
                            yy = thelabelitem.Location.Y,
                            width = thelabelitem.Width,
                            height = thelabelitem.Height,
                            thetype = thetype,
                        };
                        imageupdatelist.Add(imgitem);
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, " ");
                    }
                }

                // Updates are sent before deletions; Updateimgs logs its own failures, so the
                // deletions and the message still happen when it fails.
                Updateimgs(imageupdatelist);
                foreach (var item in delimgs)
                {
                    My.DeleteRow("imageinfo", "filename", item);
                }
                if(popmsg)
                MessageBox.Show("保存成功!");

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Edits a remark held in a group of row cells: thename holds the raw text, and thename +
        /// date, + username and + txt hold the stamp date, the author and the display text. All
        /// four columns have to exist, or the access throws and is logged.
        /// </summary>
        public static void RemarkAction(string thename, DataGridViewRow dgvr, string datatype = "string", string qian = "", bool isall = false)
        {
            try
            {

                var oldValue = dgvr.Cells[thename].Value?.ToString();
                var actiontime = dgvr.Cells[thename + "date"].Value?.ToString();
                var actionuser = dgvr.Cells[thename + "username"].Value?.ToString();
                var editform = new EditForm();
                editform.content = oldValue;
                if (actiontime != null && actiontime.Length > 0)
                    editform.date = actiontime.Replace(DateTime.Now.Year.ToString() + "-", "");
                editform.actionuser = actionuser;
                editform.datatype = datatype;
                editform.ShowDialog();
                if (editform.action == "ok")
                {
                    try
                    {
                        dgvr.Cells[thename].Value = editform.content;
                        // Non-empty content is stamped with today's month and day and cnname in
                        // brackets after it; with isall, qian, the content and the name all go
                        // inside one bracket. Clearing the text empties only the display column,
                        // and the date and author cells keep their old values.
                        if (editform.content.Length > 0)
                        {
                            var newremarktxt = editform.content + " 【" + DateTime.Now.ToString("M月d日") + " " + cnname + "】";
                            if (isall)
                                newremarktxt = "【" + qian + editform.content + " /" + cnname + DateTime.Now.ToString("M月d日") + "】";
                            dgvr.Cells[thename + "txt"].Value = newremarktxt;
                            dgvr.Cells[thename + "date"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvr.Cells[thename + "username"].Value = cnname;
                        }
                        else
                        {
                            dgvr.Cells[thename + "txt"].Value = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, " ");
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "remark txt ");
            }

        }

        //带有时间变化的
        public static string RemarkActionDays(string thename, DataGridViewRow dgvr, string datatype = "string", bool txtisbefore = true , bool detaildatetime  =true)
        {
            // Variant of RemarkAction that returns the dialog's action string, or an empty string
            // when it fails before the dialog closes. The display text gets a 【当天-name】 label
            // after the content, or before it when txtisbefore is false, and the date cell gets
            // date and time unless detaildatetime is false.
            string actionstring = string.Empty;
            try
            {

                var oldValue = dgvr.Cells[thename].Value?.ToString();
                var actiontime = dgvr.Cells[thename + "date"].Value?.ToString();
                var actionuser = dgvr.Cells[thename + "username"].Value?.ToString();
                var editform = new EditForm();
                editform.content = oldValue;
                if (actiontime != null && actiontime.Length > 0)
                    editform.date = actiontime.Replace(DateTime.Now.Year.ToString() + "-", "");
                editform.actionuser = actionuser;
                editform.datatype = datatype;
                editform.ShowDialog();
                actionstring = editform.action;
                if (editform.action == "ok")
                {
                    try
                    {
                        dgvr.Cells[thename].Value = editform.content;
                        if (editform.content.Length > 0)
                        {
                                var newremarktxt = editform.content + "【当天-" + cnname + "】";
                            if(!txtisbefore)
                            {
                                newremarktxt = "【当天-" + cnname + "】"+ editform.content;

                            }
                            dgvr.Cells[thename + "txt"].Value = newremarktxt;
                            var tt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            if (!detaildatetime)
                            {
                                tt = DateTime.Now.ToString("yyyy-MM-dd");
                            }
                            dgvr.Cells[thename + "date"].Value = tt;
                            dgvr.Cells[thename + "username"].Value = cnname;
                        }
                        else
                        {
                            dgvr.Cells[thename + "txt"].Value = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, " ");
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "remark txt ");
            }

            return actionstring;

        }

        /// <summary>
        /// Edits thename with the display text going to thename + txt2 and the author appended in
        /// brackets. The raw and username cells are read with Value.ToString(), so a null cell
        /// throws before the dialog opens and the catch logs it.
        /// </summary>
        public static void RemarkAction2(string thename, DataGridViewRow dgvr, string datatype = "string")
        {
            try
            {
                var oldValue = dgvr.Cells[thename].Value.ToString();
                var actionuser = dgvr.Cells[thename + "username"].Value.ToString();
                var editform = new EditForm();
                editform.content = oldValue;
                editform.actionuser = actionuser;
                editform.datatype = datatype;
                editform.ShowDialog();
                if (editform.action == "ok")
                {
                    try
                    {
                        dgvr.Cells[thename].Value = editform.content;
                        if (editform.content.Length > 0)
                        {
                            dgvr.Cells[thename + "txt2"].Value = editform.content + " 【" + cnname + "】";
                            dgvr.Cells[thename + "date"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvr.Cells[thename + "username"].Value = cnname;
                        }
                        else
                        {
                            dgvr.Cells[thename + "txt2"].Value = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, " ");
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "  txt2 ");
            }

        }

        /// <summary>
        /// Edits one cell: tip is shown through EditForm's date property, and the new content is
        /// trimmed before it is stored. Entering "abc " over abc stores abc and returns false. A
        /// dialog that does not end in ok leaves the cell alone and returns false.
        /// </summary>
        public static bool PopEdit(DataGridViewCell dgvc, string datatype = "string", string tip = "", bool required = false, bool ismorerows = false)
        {
            try
            {
              string  oldvalue = dgvc.Value?.ToString();
                var editform2 = new EditForm();
                editform2.content = oldvalue;
                editform2.datatype = datatype;
                editform2.date = tip;
                editform2.required = required;
                editform2.ismorerows = ismorerows;
                editform2.ShowDialog();
                if (editform2.action == "ok")
                {
                    dgvc.Value = editform2.content.Trim();
                    //如果内容有改变则oldvalue 与新值不相等
                    if (oldvalue == dgvc.Value?.ToString()) return false;
                    else
                        return true;

                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "  PopEdit ");
            }
            return false;
        }

        /// <summary>
        /// Edits a control's Text. It returns true whenever the dialog ends with ok, even if the
        /// text is the same, and stores the text untrimmed.
        /// </summary>
        public static bool PopEdit(object sender, string datatype = "string", bool ismorerows = false)
        {
            try
            {
                Control ctrl = sender as Control;
                string oldvalue = ctrl.Text.ToString();
                var editform2 = new EditForm();
                editform2.content = oldvalue;
                editform2.datatype = datatype;
                editform2.ismorerows = ismorerows;
                editform2.ShowDialog();
                if (editform2.action == "ok")
                {
                    ctrl.Text = editform2.content;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "  PopEdit ");
            }
            return false;
        }

        /// <summary>
        /// Returns the edited text on ok, the value passed in otherwise, and an empty string if an
        /// exception occurs.
        /// </summary>
        public static string PopEdit(string value, string datatype = "string", bool ismorerows = false)
        {
            try
            {
                var editform2 = new EditForm();
                editform2.content = value;
                editform2.datatype = datatype;
                editform2.ismorerows = ismorerows;
                editform2.ShowDialog();
                if (editform2.action == "ok")
                {
                    value = editform2.content;

                }
                return value;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "  PopEdit ");
            }
            return string.Empty;
        }

        /// <summary>
        /// Edits two cells at once with EditForm2; both are overwritten after the dialog, however
        /// it was closed. For decimal, -decimal or int, an empty first value leaves the cell as
        /// DBNull.Value, after a brief 0, so numeric columns never receive an empty string. Both
        /// cells' current values must be non-null, since ToString() is called on them.
        /// </summary>
        public static void PopEdit2(DataGridViewRow dgvr, string columnName1, string columnName2, string txtname1, string txtname2,
            string datatype1 = "", string datatype2 = "")
        {
            try
            {

                var oldValue = dgvr.Cells[columnName1].Value.ToString();
                var actionuser = dgvr.Cells[columnName2].Value.ToString();
                var editform = new EditForm2();
                editform.content = oldValue;
                editform.content2 = actionuser;
                editform.lb1txt = txtname1;
                editform.lb2txt = txtname2;
                editform.datatype = datatype1;
                editform.datatype2 = datatype2;
                editform.ShowDialog();
                if (string.IsNullOrEmpty(editform.content) && ((datatype1 == "decimal" || datatype1 == "-decimal" || datatype1 == "int")))
                {
                    dgvr.Cells[columnName1].Value = 0;
                    dgvr.Cells[columnName1].Value = DBNull.Value;
                }
                else
                {
                    dgvr.Cells[columnName1].Value = editform.content;
                }
                dgvr.Cells[columnName2].Value = editform.content2;


            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "  PopEdit2 ");
            }

        }



        /// <summary>
        /// Double-click on a PictureBox whose Text holds its image URL: an empty Text starts
        /// My.AddImagecontrl for that box and stores the URL it returns; otherwise the cached local
        /// file opens in a non-modal ImageForm.
        /// </summary>
        public static void ImageDoubleClick(object sender)
        {
            try
            {

                PictureBox pb = sender as PictureBox;
                string imgurl = pb.Text.ToString();
                if (imgurl == null || imgurl.Length == 0)
                {
                    imgurl = My.AddImagecontrl(pb);
                    pb.Text = imgurl;
                }
                else
                {

                    string filename = string.Empty;
                    if (imgurl.Contains("/"))
                    {
                        // Substring from the last slash keeps the slash, so a URL ending in
                        // up/a.jpg maps to My.fp\img\/a.jpg; a URL without a slash maps to the img
                        // folder itself.
                        filename = imgurl.Substring(imgurl.LastIndexOf("/"));
                    }
                    string filepath = My.fp + "\\img\\" + filename;
                    ImageForm imf = new ImageForm();
                    imf.imgurl = filepath;
                    imf.Show();
                }



            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " picturebox ImageCellDoubleClick ");
            }


        }



        /// <summary>
        /// Double-click on a theimage column: the URL lives in the imgurl column with the same
        /// suffix, e.g. theimage2 reads imgurl2. An empty URL starts My.AddImagecontrl and stores
        /// the result when addimg is set; otherwise the image is shown. A null URL cell throws on
        /// ToString and is logged.
        /// </summary>
        public static void ImageCellDoubleClick(DataGridViewRow dgvr, string columnname, bool addimg = true)
        {
            try
            {

                string columimgurlname = "imgurl" + columnname.Replace("theimage", "");
                string imgurl = dgvr.Cells[columimgurlname].Value.ToString();
                if (imgurl == null || imgurl.Length == 0)
                {
                    if (addimg)
                    {
                        imgurl = My.AddImagecontrl();

                        dgvr.Cells[columimgurlname].Value = imgurl;
                    }
                }
                else
                {
                    ShowImage(imgurl);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "ImageCellDoubleClick ");
            }
        }

        /// <summary>
        /// Opens the cached copy of imgurl in a non-modal ImageForm, mapping the URL to a path
        /// under My.fp\img the same way ImageDoubleClick does.
        /// </summary>
        public static void ShowImage(string imgurl)
        {
            try
            {
                //如果空白返回
                if (string.IsNullOrEmpty(imgurl)) return;
                string filename = string.Empty;
                if (imgurl.Contains("/"))
                {
                    filename = imgurl.Substring(imgurl.LastIndexOf("/"));
                }
                string filepath = My.fp + "\\img\\" + filename;
                ImageForm imf = new ImageForm();
                imf.imgurl = filepath;
                imf.Show();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "");
            }
        }
        /// <summary>
        /// Right-click handler for grids with image columns. It makes the clicked cell current and,
        /// for a theimage column, sets currentimg to the matching imgurl column name and shows the
        /// menu only when that URL cell has text. currentimg is set even when the menu stays
        /// hidden, and stays empty for other columns.
        /// </summary>
        public static void DGVimageRightClick(object sender, MouseEventArgs e,
            System.Windows.Forms.ContextMenuStrip cms_imageaction, out string currentimg)
        {
            currentimg = "";
            try
            {
                System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;

                if (e.Button == MouseButtons.Right)
                {
                    DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);
                    // This runs before the Type check, so a click on a header or an empty area
                    // (index -1) throws here, and the catch leaves currentimg empty.
                    dgv.CurrentCell = dgv.Rows[info.RowIndex].Cells[info.ColumnIndex];//选中待右击的单元格
                    string columnName = dgv.Columns[info.ColumnIndex].Name;

                    if (info.Type == DataGridViewHitTestType.Cell)//如果点击的是单元格，弹出菜单
                    {
                        if (columnName.StartsWith("theimage"))
                        {
                            currentimg = "imgurl" + columnName.Replace("theimage", "");
                            if (dgv.Rows[info.RowIndex].Cells[currentimg].Value != null &&
                                dgv.Rows[info.RowIndex].Cells[currentimg].Value.ToString().Length > 0)
                                cms_imageaction.Show(dgv, e.Location);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "DGVimageRightClick ");
            }
        }

        /// <summary>
        /// Like DGVimageRightClick, but thecolumn gets special handling: there the item whose text
        /// equals dispaymenuanme is shown and the menu opens even without a URL, while in other
        /// image columns that item is hidden and the menu needs a URL. Every item in the strip has
        /// to be a ToolStripMenuItem, since the loops cast each one.
        /// </summary>
        public static void DGVimageRightClickForTarget(object sender, MouseEventArgs e,
             System.Windows.Forms.ContextMenuStrip cms_imageaction, string thecolumn, string dispaymenuanme, out string currentimg)
        {
            currentimg = "";
            try
            {
                System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;

                if (e.Button == MouseButtons.Right)
                {
                    DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);
                    dgv.CurrentCell = dgv.Rows[info.RowIndex].Cells[info.ColumnIndex];//选中待右击的单元格
                    string columnName = dgv.Columns[info.ColumnIndex].Name;

                    if (info.Type == DataGridViewHitTestType.Cell)//如果点击的是单元格，弹出菜单
                    {
                        if (columnName.StartsWith("theimage"))
                        {
                            currentimg = "imgurl" + columnName.Replace("theimage", "");
                            if (columnName == thecolumn)
                            {
                                foreach (System.Windows.Forms.ToolStripMenuItem item in cms_imageaction.Items)
                                {
                                    if (item.Text == dispaymenuanme)
                                    {
                                        item.Visible = true;
                                        break;
                                    }
                                }
                                cms_imageaction.Show(dgv, e.Location);
                            }
                            else
                            {
                                foreach (System.Windows.Forms.ToolStripMenuItem item in cms_imageaction.Items)
                                {
                                    if (item.Text == dispaymenuanme)
                                    {
                                        item.Visible = false;
                                        break;
                                    }
                                }
                                if (dgv.Rows[info.RowIndex].Cells[currentimg].Value != null &&
                                    dgv.Rows[info.RowIndex].Cells[currentimg].Value.ToString().Length > 0)
                                    cms_imageaction.Show(dgv, e.Location);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "DGVimageRightClick ");
            }
        }

        /// <summary>
        /// Maps an image URL to its local cache path under My.fp\img, keeping the leading slash of
        /// the file name as the other helpers do. Returns an empty string when the URL is null or
        /// has no slash.
        /// </summary>
        public static string URLtoFileName(string imgurl)
        {
            try
            {
                string filename = string.Empty;
                if (imgurl != null && imgurl.Contains("/"))
                {
                    filename = imgurl.Substring(imgurl.LastIndexOf("/"));

                    string filepath = My.fp + "\\img\\" + filename;
                    return filepath;
                }
            }
            catch
            {
                return string.Empty;
            }
            return string.Empty;
        }


        /// <summary>
        /// CellFormatting handler. For a theimage cell whose value is still empty text, it loads
        /// the image for the URL in the matching imgurl column at the column's width and the row's
        /// height, first downloading through My.loadimg on this thread when the file is missing.
        /// Cells in columns starting with testcb always format as true.
        /// </summary>
        public static void CellLoadImage(object sender, DataGridViewCellFormattingEventArgs e, int width = 100, int height = 100)
        {
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
            try
            {
                string colunmname = dgv.Columns[e.ColumnIndex].Name;
                if (colunmname.StartsWith("theimage") && e.Value.ToString() == "")
                {
                    string url = dgv.Rows[e.RowIndex].Cells["imgurl" + colunmname.Replace("theimage", "")].Value.ToString();
                    string filename = string.Empty;
                    if (string.IsNullOrEmpty(url))
                    {
                        // An empty URL clears the formatted value, so no image is drawn.
                        e.Value = null;
                        return;
                    }
                    if (url.Contains("/"))
                    {
                        filename = url.Substring(url.LastIndexOf("/"));
                    }
                    string filepath = My.fp + "\\img\\" + filename;
                    if (System.IO.File.Exists(filepath))
                    {
                        e.Value = GetImage(filepath, dgv.Columns[e.ColumnIndex].Width, dgv.Rows[e.RowIndex].Height);
                    }
                    else
                    {
                        My.loadimg(url);
                        // If the file is still absent afterwards, GetImage returns null and the
                        // cell stays empty.
                        e.Value = GetImage(filepath, dgv.Columns[e.ColumnIndex].Width, dgv.Rows[e.RowIndex].Height);
                    }
                }
                else if (colunmname.StartsWith("testcb"))
                {
                    e.Value = true;
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Cached variant of CellLoadImage: images is a list the caller keeps between calls, keyed
        /// by each image's Tag, which GetImage sets to the file path. A cached image keeps the size
        /// of its first load even if the column or row is later resized. When the file is missing,
        /// a background thread downloads it and the cell stays empty in this pass; a later
        /// formatting pass picks the file up, and each pass that finds it missing starts another
        /// thread.
        /// </summary>
        public static void CellLoadImages(object sender, DataGridViewCellFormattingEventArgs e, List<Image> images, int width = 100, int height = 100)
        {
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)sender;
            try
            {
                string colunmname = dgv.Columns[e.ColumnIndex].Name;
                if (colunmname.StartsWith("theimage") && e.Value.ToString() == "")
                {
                    string url = dgv.Rows[e.RowIndex].Cells["imgurl" + colunmname.Replace("theimage", "")].Value.ToString();
                    string filename = string.Empty;
                    if (string.IsNullOrEmpty(url)) return;
                    if (url.Contains("/"))
                    {
                        filename = url.Substring(url.LastIndexOf("/"));
                    }
                    string filepath = My.fp + "\\img\\" + filename;


                    if (System.IO.File.Exists(filepath))
                    {

                        var img = images.FirstOrDefault(x => x != null && x.Tag?.ToString() == filepath);

                        if (img == null)
                        {
                            img = GetImage(filepath, dgv.Columns[e.ColumnIndex].Width, dgv.Rows[e.RowIndex].Height);
                            images.Add(img);
                        }

                        e.Value = img;
                    }
                    else
                    {
                        Thread thread = new Thread(new ParameterizedThreadStart(ProcessLoadImage));
                        thread.IsBackground = true;
                        thread.Start(url);

                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Thread entry point matching ParameterizedThreadStart; a null argument is ignored.
        /// </summary>
        public static void ProcessLoadImage(object imgurl)
        {
            if (imgurl != null)
                My.loadimg(imgurl.ToString());
        }

        /// <summary>
        /// Fills every theimage cell whose value is empty text from files already in the cache
        /// folder, reusing and extending images the same way CellLoadImages does. Missing files are
        /// not downloaded here, and errors inside one cell's lookup are ignored so the other cells
        /// continue.
        /// </summary>
        public static void DGVCellLoadImage(System.Windows.Forms.DataGridView dgv, List<Image> images, int width = 100, int height = 100)
        {
            try
            {
                if (dgv == null || dgv.Rows.Count == 0) return;

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    string colunmname = dgv.Columns[i].Name;
                    if (!colunmname.StartsWith("theimage"))
                    {
                        continue;
                    }
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        var dgvc = dgv.Rows[j].Cells[i];
                        if (dgvc.Value.ToString() == "")
                        {
                            try
                            {
                                string url = dgv.Rows[j].Cells["imgurl" + colunmname.Replace("theimage", "")].Value.ToString();
                                string filename = string.Empty;
                                if (string.IsNullOrEmpty(url)) continue;
                                if (url.Contains("/"))
                                {
                                    filename = url.Substring(url.LastIndexOf("/"));
                                }
                                string filepath = My.fp + "\\img\\" + filename;
                                if (System.IO.File.Exists(filepath))
                                {
                                    var img = images.FirstOrDefault(x => x != null && x.Tag?.ToString() == filepath);
                                    if (img == null)
                                    {
                                        img = GetImage(filepath, dgv.Columns[dgvc.ColumnIndex].Width, dgv.Rows[dgvc.RowIndex].Height);
                                        images.Add(img);
                                    }
                                    dgvc.Value = img;
                                }
                            }
                            catch { }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "");
            }
        }

        /// <summary>
        /// Calls My.loadimg for the URL, then loads the file at its cache path scaled to the box's
        /// size; an empty URL leaves the box unchanged.
        /// </summary>
        public static void PictureBoxBindImageByUrl(PictureBox pb, string imgurl)
        {
            try
            {

                if (imgurl == null || imgurl.Length == 0)
                {
                    return;
                }
                My.loadimg(imgurl);
                var filepath = URLtoFileName(imgurl);

                pb.Image = GetImage(filepath, pb.Width, pb.Height);

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "PictureBoxBindImageByUrl ");
            }
        }

        /// <summary>
        /// Same as PictureBoxBindImageByUrl but returns the image at the default 100×100, or null
        /// for an empty URL or on failure.
        /// </summary>
        public static System.Drawing.Image BindImageByUrl(string imgurl)
        {
            try
            {

                if (imgurl == null || imgurl.Length == 0)
                {
                    return default;
                }
                My.loadimg(imgurl);
                var filepath = URLtoFileName(imgurl);
                return GetImage(filepath);

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "PictureBoxBindImageByUrl ");
                return default;
            }
        }

        /// <summary>
        /// Returns the file at path drawn into a width × height bitmap by FixedSize, with Tag set
        /// to path, or null when the file does not exist or cannot be read.
        /// </summary>
        public static System.Drawing.Image GetImage(string path, int width = 100, int height = 100)
        {
            try
            {
                if (!System.IO.File.Exists(path)) return default;
                if (!path.Equals(""))
                {
                    //用下述方法，解决文件被占用问题
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // FixedSize draws the pixels into a new bitmap, so the returned image no
                        // longer needs the stream or the decoded source, and both are released.
                        // Tag holds the path, which CellLoadImages and DGVCellLoadImage use as
                        // the cache key.
                        System.Drawing.Image src = System.Drawing.Image.FromStream(stream);
                        System.Drawing.Image img = FixedSize(src, width, height);
                        // If FixedSize fails it returns src itself, which therefore must not be
                        // disposed here.
                        if (img != src) src.Dispose();
                        img.Tag = path;
                        return img;
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "GetImage ");
            }
            return default;
        }

        /// <summary>
        /// 自动缩小
        /// </summary>
        /// <param name="imgPhoto"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <returns></returns>
        public static System.Drawing.Image FixedSize(System.Drawing.Image imgPhoto, int Width, int Height)
        {
            // Scales the image to fit inside Width × Height while keeping its aspect ratio,
            // centres it, and fills the unused bands with red. Example: 400×200 into 100×100 gives
            // factors 0.25 wide and 0.5 high; the smaller one, 0.25, is used, so the picture
            // becomes 100×50 and sits at y = 25.
            try
            {
                int sourceWidth = imgPhoto.Width;
                int sourceHeight = imgPhoto.Height;
                int sourceX = 0;
                int sourceY = 0;
                int destX = 0;
                int destY = 0;
                float nPercent = 0;
                float nPercentW = 0;
                float nPercentH = 0;
                nPercentW = ((float)Width / (float)sourceWidth);
                nPercentH = ((float)Height / (float)sourceHeight);
                if (nPercentH < nPercentW)
                {
                    nPercent = nPercentH;
                    // Convert.ToInt16 rounds the offset to a whole number and throws for values
                    // outside the short range, which the catch turns into returning the source
                    // image.
                    destX = System.Convert.ToInt16((Width - (sourceWidth * nPercent)) / 2);
                }
                else
                {
                    nPercent = nPercentW;
                    destY = System.Convert.ToInt16((Height - (sourceHeight * nPercent)) / 2);
                }
                int destWidth = (int)(sourceWidth * nPercent);
                int destHeight = (int)(sourceHeight * nPercent);
                // The result is always exactly Width × Height at 24 bits per pixel with the
                // source's resolution, so transparent areas show the red background.
                Bitmap bmPhoto = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);
                Graphics grPhoto = Graphics.FromImage(bmPhoto);
                grPhoto.Clear(System.Drawing.Color.Red);
                grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;
                grPhoto.DrawImage(imgPhoto, new Rectangle(destX, destY, destWidth, destHeight),
                     new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                     GraphicsUnit.Pixel);
                grPhoto.Dispose();
                return bmPhoto;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "FixedSize ");
            }
            // On failure the untouched source is returned, which GetImage checks before disposing
            // anything.
            return imgPhoto;
        }


        /// <summary>
        /// Reads systemset rows where thecolumnname equals value, selecting all columns; errors are
        /// not caught here.
        /// </summary>
        public static List<SystemSet> GetSystemSet(string value, string thecolumnname = "thetype")
        {
            var revalue = My.GetRow<List<SystemSet>>("systemset", thecolumnname, value, "=", "*");
            return revalue;
        }

        /// <summary>
        /// Offers every systemset keyname of thetype as a radio choice, preselects value and
        /// returns the form's selectedItem. On failure, including a null list, it returns value
        /// unchanged.
        /// </summary>
        public static string PopRadioButtonSelect(string thetype, string value)
        {
            try
            {
                var af = new RadioButtonSelectForm();
                var datalist = GetSystemSet(thetype);
                af.Text = value;
                af.selectedItem = value;
                af.allItems = datalist.Select(x => x.keyname).ToArray();
                af.ShowDialog();
                return af.selectedItem;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "PopRadioButtonSelect ");
            }
            return value;
        }


        /// <summary>
        /// Opens the BaseTagByType editor for tagtype and, when a CheckedListBox is given, reloads
        /// it from the server afterwards and returns the fresh tags. Without a list box, or on
        /// failure, it returns null.
        /// </summary>
        public static List<Tag2> SetTags(string tagtype, System.Windows.Forms.CheckedListBox clb = null, string title = "标签管理", string[] brandheader = null)
        {
            try
            {
                BaseTagByType btbt = new BaseTagByType();
                btbt.tagtype = tagtype;
                if (brandheader != null)
                    btbt.brandheader = brandheader;
               btbt.Text = title;
                btbt.ShowDialog();
                if (clb != null)
                {
                   return BindTagsCLB(tagtype, clb);
                }
                return null;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "SetTags");
                return null;
            }
        }

        /// <summary>
        /// ListView counterpart of SetTags, reloading through BindTagsListView.
        /// </summary>
        public static List<Tag2> SetTagsListView(string tagtype, System.Windows.Forms.ListView clb = null, string title = "标签管理", string[] brandheader = null)
        {
            try
            {
                BaseTagByType btbt = new BaseTagByType();
                btbt.tagtype = tagtype;
                if (brandheader != null)
                    btbt.brandheader = brandheader;
                btbt.Text = title;
                btbt.ShowDialog();
                if (clb != null)
                {
                    return BindTagsListView(tagtype, clb);
                }
                return null;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "SetTags");
                return null;
            }
        }

        /// <summary>
        /// Tags of one type for the current login; null on failure, which is not logged.
        /// </summary>
        public static List<Tag> GetTagsByTagType(string tagtype)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=gettagsbytype";
                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["tagtype"] = tagtype,
                };
                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<Tag>>(resultstr);
                return revalue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Tags attached to one record id; PopSetTags(tagtype, guid) filters them further. Null on
        /// failure.
        /// </summary>
        public static List<Tag> GetTagsById(string id)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=gettagsbyid";
                var jo = new JObject()
                {
                    ["username"] = My.username,
                    ["password"] = My.password,
                    ["id"] = id,
                };
                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<Tag>>(resultstr);
                return revalue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// All base tags of a type from getallbasetag, sent without credentials. GetTags calls the
        /// same action but deserializes the reply into Tag instead of Tag2.
        /// </summary>
        public static List<Tag2> GetTags2(string tagtype)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getallbasetag";
                var jo = new JObject()
                {
                    ["tagtype"] = tagtype,
                };
                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<Tag2>>(resultstr);
                return revalue;
            }
            catch
            {
                return null;
            }
        }

        public static List<Tag> GetTags(string tagtype)
        {
            try
            {
                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=getallbasetag";
                var jo = new JObject()
                {
                    ["tagtype"] = tagtype,
                };
                string jsonString = JsonConvert.SerializeObject(jo);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<List<Tag>>(resultstr);
                return revalue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the list with tag names only; a null reply throws in Select, is logged, and yields
        /// null.
        /// </summary>
        public static List<Tag2> BindTagsCLB(string tagtype, System.Windows.Forms.CheckedListBox clb)
        {
            try
            {
                var tags = GetTags2(tagtype);
                BindCLB(clb, tags.Select(x => x.tagname).ToArray());
                return tags;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Fills the ListView through BindListViewItem, checking the items whose names are in
        /// checkitem.
        /// </summary>
        public static List<Tag2> BindTagsListView(string tagtype, System.Windows.Forms.ListView clb, string[] checkitem = null)
        {
            try
            {
                var tags = GetTags2(tagtype);
                BindListViewItem(clb, tags, checkitem);
                return tags;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return null;
            }
        }

        /// <summary>
        /// Selects the item whose Name equals itemName and returns its text. There is no break, so
        /// if several items share the name, the last one ends up selected and its text is returned;
        /// no match returns an empty string and leaves the selection alone.
        /// </summary>
        public static string FindAndSelectItemByName(System.Windows.Forms.ListView listView1, string itemName)
        {
            string returnvalue = string.Empty;
            // 遍历所有 ListViewItem
            foreach (ListViewItem item in listView1.Items)
            {
                // 如果找到名称匹配的项
                if (item.Name == itemName)
                {
                    // 取消所有已选中的项
                    listView1.SelectedItems.Clear();

                    // 选中该项
                    item.Selected = true;

                    // 确保选中项可见
                    item.EnsureVisible();
                    returnvalue = item.Text;
                }
            }
            return returnvalue;
        }


        /// <summary>
        /// Selects the first item whose visible text equals itemName; without a match the selection
        /// stays as it was.
        /// </summary>
        public static void FindAndSelectItemByText(System.Windows.Forms.ListView listView1, string itemName)
        {
            // 遍历所有 ListViewItem
            foreach (ListViewItem item in listView1.Items)
            {
                // 如果找到名称匹配的项
                if (item.Text == itemName)
                {
                    // 取消所有已选中的项
                    listView1.SelectedItems.Clear();

                    // 选中该项
                    item.Selected = true;

                    // 确保选中项可见
                    item.EnsureVisible();

                    break;  // 找到并选中该项后退出循环
                }
            }
        }

        /// <summary>
        /// Each item shows tagname, is named by tagid as text and carries the Tag2 in Tag, which
        /// ClickListViewitem reads later. Items whose tagname appears in checkitems start checked
        /// and selected.
        /// </summary>
        public static void BindListViewItem(System.Windows.Forms.ListView clb, List<Tag2> tagsList, string[] checkitems = null)
        {
            try
            {
                clb.BeginUpdate();  // 开始批量更新
                clb.Items.Clear();  // 清空现有项
                foreach (var tag in tagsList)
                {
                    var item = new ListViewItem();
                    item.Text = tag.tagname;
                    item.Name =tag.tagid.ToString() ;
                    item.Tag = tag;
                    if (checkitems != null)
                    {
                        if (checkitems.Contains(tag.tagname))
                        {
                            item.Checked = true;
                            item.Selected = true;
                        }
                    }
                    clb.Items.Add(item);
                }

                clb.EndUpdate();  // 结束批量更新
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        public static void BindUserCLB(List<User> users, System.Windows.Forms.CheckedListBox clb)
        {
            try
            {
                if (users == null) return;
                BindCLB(clb, users.Select(x => x.cnname).ToArray());
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }


        /// <summary>
        /// Fills a ListView with plain strings. With checkitems, matching lines start checked and
        /// selected. With rows above zero, every item from index rows onward is drawn blue: rows =
        /// 3 leaves items 0 to 2 in the default colour and colours the fourth item onward.
        /// </summary>
        public static void BindListView(System.Windows.Forms.ListView clb, string[] items, string[] checkitems = null, int rows = 0)
        {
            try
            {
                clb.BeginUpdate();  // 开始批量更新
                clb.Items.Clear();  // 清空现有项
                int i = 0;
                foreach (var line in items)
                {
                    if (checkitems != null)
                    {
                        var thelistviewitem = new ListViewItem();
                        thelistviewitem.Text = line;
                        if (checkitems.Contains(line))
                        {
                            thelistviewitem.Checked = true;
                            thelistviewitem.Selected = true;

                            clb.Items.Add(thelistviewitem);
                        }
                        else
                        {
                            clb.Items.Add(thelistviewitem);
                        }
                    }
                    else
                    {
                        clb.Items.Add(line);
                    }

                    if (rows > 0)
                    {
                        if (i >= rows)
                        {
                            clb.Items[i].ForeColor = Color.Blue;
                        }
                    }
                    i++;
                }

                clb.EndUpdate();  // 结束批量更新

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Checks the first item whose text equals itemName; other items keep their state.
        /// </summary>
        public static void ClickClBitem(System.Windows.Forms.CheckedListBox clb, string itemName)
        {
            // 遍历所有项，找到匹配的项并选中
            for (int i = 0; i < clb.Items.Count; i++)
            {
                if (clb.Items[i].ToString() == itemName)
                {
                    // 选中该项
                    clb.SetItemChecked(i, true);
                    break;
                }
            }
        }

        /// <summary>
        /// Checks and selects the first item whose Tag2.tagid, as text, equals itemName, matching
        /// the Name BindListViewItem assigns. An item without a Tag2 in Tag throws and ends the
        /// search silently.
        /// </summary>
        public static void ClickListViewitem(System.Windows.Forms.ListView clb, string itemName)
        {
            try
            {
                // 遍历所有项，找到匹配的项并选中
                for (int i = 0; i < clb.Items.Count; i++)
                {
                    Tag2 tag2 = (Tag2)clb.Items[i].Tag;

                    if (tag2.tagid.ToString() == itemName)
                    {
                        // 选中该项
                        clb.Items[i].Checked = true;
                        clb.Items[i].Selected = true;
                        break;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills a CheckedListBox and checks lines found in checkitems. Null lines are skipped only
        /// when checkitems is null; with checkitems set, a null line throws in Items.Add and is
        /// logged.
        /// </summary>
        public static void BindCLB(System.Windows.Forms.CheckedListBox clb, string[] items, string[] checkitems = null, int rows = 0)
        {
            try
            {
                clb.BeginUpdate();  // 开始批量更新
                clb.Items.Clear();  // 清空现有項
                foreach (var line in items)
                {
                    if (checkitems != null)
                    {
                        if (checkitems.Contains(line))
                        {
                            clb.Items.Add(line, true);
                        }
                        else
                        {
                            clb.Items.Add(line);
                        }
                    }
                    else
                    {
                        if (line != null) clb.Items.Add(line);
                    }
                }

                clb.EndUpdate();  // 结束批量更新
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Opens SelectTagForm over the caller's tags of one type for guid. When the form reports a
        /// change, those entries are replaced in that list, every tag of guid is posted through
        /// UpdateTags, and the distinct names of this type come back joined by spaces. Returns null
        /// when nothing changed and an empty string after an exception, so callers can tell the
        /// cases apart.
        /// </summary>
        public static string PopSetTags(List<Tag> tags, string tagtype, string guid, string selecttype = "more")
        {
            try
            {

                SelectTagForm af = new SelectTagForm();
                af.nordatorno = guid;
                af.selecttype = selecttype;
                af.tagtype = tagtype;
                var thetags = tags.Where(x => x.nordatorno == guid && x.tagtype == tagtype).ToList();

                af.tagdt = thetags;


                af.ShowDialog();
                if (af.ischanged)
                {
                    tags.RemoveAll(x => x.nordatorno == guid && x.tagtype == tagtype);
                    tags.AddRange(af.Selecttagdt);
                    var tagnames = tags.Where(x => x.nordatorno == guid && x.tagtype == tagtype).Select(x => x.tagname).Distinct().ToArray();
                    UpdateTags(guid, tags);
                    return string.Join(" ", tagnames);
                }
                else
                {
                    return null;
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Loads this record's tags of one type straight from gongdanatag, naming gongdanno as
        /// nordatorno so the guid filters below match, and edits them in SelectTagOneForm. Returns
        /// the changed tags of this type, the loaded tags when nothing changed, or null on failure.
        /// </summary>
        public static List<Tag> PopSetTagByListView( string tagtype,string guid,bool MultiSelect  = false)
        {
            try
            {
               
         SelectTagOneForm af = new SelectTagOneForm();
af.nordatorno = guid;
af.MultiSelect=MultiSelect;
af.tagtype = tagtype;
string sql = @" select a.* ,b.tagname,  gongdanno as  nordatorno from gongdanatag a 
    LEFT outer JOIN basealltag b on a.tagid= b.tagid where a.tagtype='" + SqlText(tagtype) + "' and gongdanno= '" + SqlText(guid) + "' ";
var items = My.Run<List<Tag>>(sql);

af.tagdt = items;


af.ShowDialog();
if (af.ischanged)
{
    items.RemoveAll(x => x.nordatorno == guid && x.tagtype == tagtype);
    items.AddRange(af.Selecttagdt);
    var thetags = items.Where(x => x.nordatorno == guid && x.tagtype == tagtype).ToList();
    UpdateTags(guid, items);
    return thetags;
}
else
{
    return items;
}

            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Like the list overload, but starts from GetTagsById, so a failed fetch (null) throws at
        /// the filter and ends with an empty string.
        /// </summary>
        public static string PopSetTags(string tagtype, string guid)
        {
            try
            {
                var tags = GetTagsById(guid);


                SelectTagForm af = new SelectTagForm();
                af.nordatorno = guid;
                af.tagtype = tagtype;
                var items = tags.Where(x => x.nordatorno == guid && x.tagtype == tagtype).ToList();
                af.tagdt = items;

                af.ShowDialog();
                if (af.ischanged)
                {
                    tags.RemoveAll(x => x.nordatorno == guid && x.tagtype == tagtype);
                    tags.AddRange(af.Selecttagdt);
                    var tagnames = tags.Where(x => x.nordatorno == guid && x.tagtype == tagtype).Select(x => x.tagname).Distinct().ToArray();
                    UpdateTags(guid, tags);
                    return string.Join(" ", tagnames);
                }
                else
                {
                    return null;
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Multi-type form: tags whose tagtype is in the array are shown, replaced and returned
        /// together.
        /// </summary>
        public static string PopSetTags(List<Tag> tags, string[] tagtype, string guid)
        {
            try
            {

                SelectTagForm af = new SelectTagForm();
                af.nordatorno = guid;
                af.tagtypes = tagtype;
                var items = tags.Where(x => x.nordatorno == guid && tagtype.Contains(x.tagtype)).ToList();
                af.tagdt = items;

                af.ShowDialog();
                if (af.ischanged)
                {
                    tags.RemoveAll(x => x.nordatorno == guid && tagtype.Contains(x.tagtype));
                    tags.AddRange(af.Selecttagdt);
                    var tagnames = tags.Where(x => x.nordatorno == guid && tagtype.Contains(x.tagtype)).Select(x => x.tagname).Distinct().ToArray();
                    UpdateTags(guid, tags);
                    return string.Join(" ", tagnames);
                }
                else
                {
                    return null;
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Uses SelectTagForm2, which receives App's hheader and credentials, and does not check
        /// for a change: after the dialog closes, the entries are always replaced, posted and
        /// returned.
        /// </summary>
        public static string PopSetTags2(List<Tag> tags, string[] tagtype, string guid)
        {
            try
            {

                SelectTagForm2 af = new SelectTagForm2();
                af.nordatorno = guid;
                af.hheader = hheader;
                af.username = username;
                af.password = password;
                af.tagtypes = tagtype;
                var items = tags.Where(x => x.nordatorno == guid && tagtype.Contains(x.tagtype)).ToList();
                af.tagdt = items;

                af.ShowDialog();
                tags.RemoveAll(x => x.nordatorno == guid && tagtype.Contains(x.tagtype));
                tags.AddRange(af.Selecttagdt);
                var tagnames = tags.Where(x => x.nordatorno == guid && tagtype.Contains(x.tagtype)).Select(x => x.tagname).Distinct().ToArray();
                UpdateTags(guid, tags);
                return string.Join(" ", tagnames);
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Posts the record's tags with updatetype "tags" to updatetag; the reply is parsed and
        /// ignored, and failures are logged.
        /// </summary>
        public static void UpdateTags(string guid, List<Tag> tags)
        {
            try
            {
                UpdateTagInfo updateTag = new UpdateTagInfo();
                updateTag.username = username;
                updateTag.password = password;
                updateTag.updatetype = "tags";
                updateTag.idno = guid;
                // Only tags whose nordatorno equals guid are sent. Credentials come from App's
                // fields.
                updateTag.tags = tags.Where(x => x.nordatorno == guid).ToList();

                string actionurl = My.hheader + "/jx/softapiv2b.php?ationid=updatetag";

                string jsonString = JsonConvert.SerializeObject(updateTag);
                string resultstr = My.Postjson(jsonString, actionurl, "application/json", "application/json");
                var revalue = JsonConvert.DeserializeObject<ReturnMsg>(resultstr);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }


        /// <summary>
        /// Appends a menu entry with black text; SetMenu later hands each entry to
        /// CommonContextMenu.AddItems.
        /// </summary>
        public static void AddMenu(List<Events> events, string eventname, System.EventHandler eventHandler)
        {
            Events myevent = default(Events);
            myevent.eventname = eventname;
            myevent.eventHandler = eventHandler;
            myevent.Fcolor = Color.Black;
            events.Add(myevent);
        }

        /// <summary>
        /// Adds entries in list order; an exception stops at the failing entry and is dropped
        /// without logging.
        /// </summary>
        public static void SetMenu(CommonContextMenu commonContext, List<Events> events)
        {
            try
            {
                foreach (var item in events)
                {
                    commonContext.AddItems(item);
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// currentimg is the imgurl column name set by the right-click handlers. Clipboard.SetText
        /// rejects empty text, so an empty URL ends up in the log instead of on the clipboard.
        /// </summary>
        public static void CopyCellImageUrlValue(DataGridView dgv, string currentimg)
        {
            try
            {
                string copytxt = dgv.CurrentRow.Cells[currentimg].Value.ToString();
                System.Windows.Forms.Clipboard.SetText(copytxt);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Turns imgurl2 back into theimage2 and clears both cells, the image to null and the URL
        /// to empty text. With DGVCellValueChanged attached, only the URL change is written, since
        /// theimage columns are skipped there.
        /// </summary>
        public static void DeleteCellImageUrlValue(DataGridView dgv, string currentimg)
        {
            try
            {
                string thecolumnname = "theimage" + currentimg.Replace("imgurl", "");
                dgv.CurrentRow.Cells[thecolumnname].Value = null;
                dgv.CurrentRow.Cells[currentimg].Value = string.Empty;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }
    }
}
