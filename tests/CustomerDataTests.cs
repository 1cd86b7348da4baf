/*
 * Integration tests that run the customer, mail, notice and column services against the database
 * as member 1001, signed in as admin. They check the results with raw SQL through Support.Rows and
 * Support.Exec. Each test creates its own rows and removes them in a finally block, so later runs
 * start from the same data. Table names carry the member id as a prefix, as in 1001customer, and
 * saved rows and track entries are checked against the PubShare values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Com.Server.AppCode.Ado.MySql;
using Com.TELMEBEX.AppCode.Customer;
using Com.TELMEBEX.AppCode.Email;
using Com.TELMEBEX.AppCode.Notice;
using Com.TELMEBEX.AppCode.SysParam;
using Xunit;

namespace Shop.Tests
{
    public class CustomerDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these values are reset every time;
        /// PubShare.TID is not reset, so each update test sets it itself.
        /// </summary>
        public CustomerDataTests()
        {
            PubShare.Memberid = "1001";
            PubShare.LoginAccount = "admin";
        }

        /// <summary>
        /// Column list for one customer: seeid with no value, cf10 holding the mobile and cf11 the
        /// name.
        /// </summary>
        static List<ColumnEntity> Customer(string mobile, string name)
        {
            return new List<ColumnEntity>
            {
                new ColumnEntity { MapField = "seeid" },
                new ColumnEntity { MapField = "cf10", ColumnValue = mobile },
                new ColumnEntity { MapField = "cf11", ColumnValue = name }
            };
        }

        static string Save(string mobile, string name)
        {
            Assert.True(new CFService().ExecuteCFEntity(Customer(mobile, name), "新客户", "I"));
            return Support.Rows("select seeid from 1001customer where cf10 = @p0", mobile).Rows[0][0].ToString();
        }

        [Fact]
        public void Saved_customer_is_updated_in_place_with_a_track_row_each_time()
        {
            string seeid = Save("13900000001", "张三");
            try
            {
                // Mode U updates the customer whose seeid is in PubShare.TID.
                PubShare.TID = seeid;
                Assert.True(new CFService().ExecuteCFEntity(Customer("13900000001", "张三丰"), "改名", "U"));

                DataTable rows = Support.Rows("select * from 1001customer where cf10 = @p0", "13900000001");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("张三丰", rows.Rows[0]["cf11"]);
                Assert.Equal("1001", rows.Rows[0]["memberid"]);
                DataTable track = Support.Rows("select sta, username, nick from 1001customer_track where seeid = @p0 order by id", seeid);
                // Each save adds a track row: sta 1 for the insert with note 新客户 and sta 3 for the
                // update with note 改名, both under the account admin.
                Assert.Equal(new[] { "1|admin|新客户", "3|admin|改名" },
                    track.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray());
            }
            finally
            {
                new CFService().deleteCustomer(seeid);
            }
        }

        [Fact]
        public void Updating_a_customer_sets_its_own_list_fields_and_leaves_the_others()
        {
            // Adds two list fields, cf15 with choices A,B and cf16 with X,Y.
            Support.Exec("insert into 1001params (tid, memberid, mapfield, columnname, lists) values ('t15', '1001', 'cf15', '来源', 'A,B'), ('t16', '1001', 'cf16', '渠道', 'X,Y')");
            string one = Save("13900000021", "甲"), two = Save("13900000022", "乙");
            try
            {
                // Both customers start with cf15 = A, so the test can show that only the edited
                // one changes.
                Support.Exec("update 1001customer set cf15 = 'A' where seeid in (@p0, @p1)", one, two);
                int rows = Support.Rows("select * from 1001customer").Rows.Count;
                PubShare.TID = one;
                List<ColumnEntity> edit = Customer("13900000021", "甲");
                edit.Add(new ColumnEntity { MapField = "cf15", ColumnValue = "B" });
                Assert.True(new CFService().ExecuteCFEntity(edit, "改来源", "U"));

                Assert.Equal("B", Support.Rows("select cf15 from 1001customer where seeid = @p0", one).Rows[0][0]);
                Assert.Equal("A", Support.Rows("select cf15 from 1001customer where seeid = @p0", two).Rows[0][0]);
                // An unchanged row count shows that the update inserted no new customer.
                Assert.Equal(rows, Support.Rows("select * from 1001customer").Rows.Count);
            }
            finally
            {
                // deleteCustomerList takes a ready SQL list of quoted ids, as in 'a','b'.
                new CFService().deleteCustomerList("'" + one + "','" + two + "'");
                Support.Exec("delete from 1001params where tid in ('t15', 't16')");
            }
        }

        [Fact]
        public void Customers_are_deleted_one_at_a_time_and_as_a_list_with_their_tracks()
        {
            string one = Save("13900000011", "甲");
            string two = Save("13900000012", "乙");
            string three = Save("13900000013", "丙");

            Assert.True(new CFService().deleteCustomer(one));
            // Deleting one customer leaves the other two and also removes its track rows.
            Assert.Equal(2, Support.Rows("select * from 1001customer where seeid in (@p0, @p1, @p2)", one, two, three).Rows.Count);
            Assert.Equal(0, Support.Rows("select * from 1001customer_track where seeid = @p0", one).Rows.Count);

            Assert.True(new CFService().deleteCustomerList("'" + two + "','" + three + "'"));
            Assert.Equal(0, Support.Rows("select * from 1001customer where seeid in (@p0, @p1)", two, three).Rows.Count);
            Assert.Equal(0, Support.Rows("select * from 1001customer_track where seeid in (@p0, @p1)", two, three).Rows.Count);
        }

        [Fact]
        public void Mail_settings_are_saved_and_read_back()
        {
            // Clears any mail rows of member 1001 first, because Single below needs exactly one
            // row.
            Support.Exec("delete from 1001mail where memberid = '1001'");
            EmailService service = new EmailService();
            Assert.True(service.SaveEmailInfo(new EmailEntity { Tid = "m1", Memberid = "1001", Mail = "shop@example.com", Mailpsw = "secret", Smtp = "smtp.example.com" }));
            try
            {
                EmailEntity mail = service.SearchEmail();
                Assert.Equal("shop@example.com", mail.Mail);
                Assert.Equal("smtp.example.com", mail.Smtp);
                DataTable list = service.SearchEmailList();
                Assert.Equal("m1", list.Rows.Cast<DataRow>().Single()["tid"]);
                string id = Support.Rows("select id from 1001mail where tid = 'm1'").Rows[0][0].ToString();
                // getEmail takes the row id, not the tid, and returns the password column.
                Assert.Equal("secret", service.getEmail(id).Rows[0]["mailpsw"]);
            }
            finally
            {
                Support.Exec("delete from 1001mail where memberid = '1001'");
            }
        }

        [Fact]
        public void Notice_is_added_read_updated_and_deleted()
        {
            NoticeService service = new NoticeService();
            Assert.True(service.AddNotice(new NoticeEntity { Tid = "n1", Seeid = "c1", Memberid = "1001", Noticecontent = "回访", Begdate = "2026-01-01", Enddate = "2026-01-31" }));
            try
            {
                Assert.Equal("回访", service.getNoticeInfo("n1").Noticecontent);
                // An unknown tid gives an entity with null content rather than null itself.
                Assert.Null(service.getNoticeInfo("none").Noticecontent);
                Assert.Equal(1, service.GetNoticeList("tid = 'n1'").Rows.Count);

                // The notice is found by its seeid c1; only the content changes, and the end date
                // set at creation stays.
                Assert.True(service.updateNoticeInfo(new NoticeEntity { Noticecontent = "再次回访" }, "c1"));
                Assert.Equal("再次回访", service.getNoticeInfo("n1").Noticecontent);
                Assert.Equal("2026-01-31", service.getNoticeInfo("n1").Enddate);
            }
            finally
            {
                // deleteNotice and GetNoticeList both take a raw where-clause condition.
                Assert.True(service.deleteNotice("tid = 'n1'"));
            }
            Assert.Equal(0, service.GetNoticeList("tid = 'n1'").Rows.Count);
        }

        [Fact]
        public void Customer_field_is_added_renamed_read_and_deleted()
        {
            ColumnService service = new ColumnService();
            // The name contains an apostrophe, so the lookups below are tested with a quote inside
            // the value.
            Assert.True(service.AddColumn(new ColumnEntity { Tid = "t15", Memberid = "1001", MapField = "cf15", ColumnName = "Owner's birthday" }));
            try
            {
                Assert.Equal("cf15", service.GetMapField("t15"));
                Assert.Equal("Owner's birthday", service.GetColumnName("cf15"));
                Assert.Equal("cf15", service.GetMapfieldName("columnname", "Owner's birthday", "1001customer"));
                // The where clause is passed with its leading space. The overload given this table
                // answers from it and returns an empty string when no name matches.
                DataTable fields = service.GetColumnList(" where memberid = '1001'");
                Assert.Equal("cf15", service.GetMapfieldName("columnname", "Owner's birthday", "1001customer", fields));
                Assert.Equal("", service.GetMapfieldName("columnname", "无此字段", "1001customer", fields));

                // Moving cf15 onto cf10, which already holds the field 手机, returns false; moving
                // it to cf16 works and carries the new name.
                Assert.False(service.UpdateColumnAll(new ColumnEntity { MapField = "cf10", OldMapField = "cf15", ColumnName = "Owner's birthday" }));
                Assert.True(service.UpdateColumnAll(new ColumnEntity { MapField = "cf16", OldMapField = "cf15", ColumnName = "纪念日" }));
                Assert.Equal("纪念日", service.GetColumnName("cf16", "1001customer"));
                Assert.Equal("手机", service.GetColumnName("cf10"));
            }
            finally
            {
                // Cleanup deletes by the new map field cf16, then clears any params row left under
                // tid t15.
                Assert.True(service.DelColumn("cf16", "1001customer"));
                Support.Exec("delete from 1001params where tid = 't15'");
            }
            Assert.Equal(0, service.GetColumnRecord("cf16", "1001customer").Rows.Count);
        }
    }
}
