/*
 * One row of the customer table, which PubShare.TableName maps to CustomerTable + "customer".
 * AdoClient fills it with ToEntity, matching columns to properties without regard to case. It
 * writes back only properties that are not null and exist as columns.
 */
using System;

namespace Com.TELMEBEX.AppCode.Customer
{
    /// <summary>
    /// 客户资料（customer 表的一行）
    /// </summary>
    public class CFEntity
    {
        public string Seeid { get; set; }
        public string Memberid { get; set; }
        /// <summary>
        /// Cf10 to Cf31 are 22 string columns. As with the other Cf groups, a field's choice list
        /// is found in params by mapfield "cf" plus its number; for example, Cf12 is read through
        /// MygjztList under "cf12".
        /// </summary>
        public string Cf10 { get; set; }
        public string Cf11 { get; set; }
        public string Cf12 { get; set; }
        public string Cf13 { get; set; }
        public string Cf14 { get; set; }
        public string Cf15 { get; set; }
        public string Cf16 { get; set; }
        public string Cf17 { get; set; }
        public string Cf18 { get; set; }
        public string Cf19 { get; set; }
        public string Cf20 { get; set; }
        public string Cf21 { get; set; }
        public string Cf22 { get; set; }
        public string Cf23 { get; set; }
        public string Cf24 { get; set; }
        public string Cf25 { get; set; }
        public string Cf26 { get; set; }
        public string Cf27 { get; set; }
        public string Cf28 { get; set; }
        public string Cf29 { get; set; }
        public string Cf30 { get; set; }
        public string Cf31 { get; set; }
        /// <summary>
        /// Cf100 to Cf131 are 32 more string columns. ToEntity stores any column value through
        /// ToString, so a numeric database column still arrives here as text.
        /// </summary>
        public string Cf100 { get; set; }
        public string Cf101 { get; set; }
        public string Cf102 { get; set; }
        public string Cf103 { get; set; }
        public string Cf104 { get; set; }
        public string Cf105 { get; set; }
        public string Cf106 { get; set; }
        public string Cf107 { get; set; }
        public string Cf108 { get; set; }
        public string Cf109 { get; set; }
        public string Cf110 { get; set; }
        public string Cf111 { get; set; }
        public string Cf112 { get; set; }
        public string Cf113 { get; set; }
        public string Cf114 { get; set; }
        public string Cf115 { get; set; }
        public string Cf116 { get; set; }
        public string Cf117 { get; set; }
        public string Cf118 { get; set; }
        public string Cf119 { get; set; }
        public string Cf120 { get; set; }
        public string Cf121 { get; set; }
        public string Cf122 { get; set; }
        public string Cf123 { get; set; }
        public string Cf124 { get; set; }
        public string Cf125 { get; set; }
        public string Cf126 { get; set; }
        public string Cf127 { get; set; }
        public string Cf128 { get; set; }
        public string Cf129 { get; set; }
        public string Cf130 { get; set; }
        public string Cf131 { get; set; }
        /// <summary>
        /// Cf200 to Cf231 are another 32. AdoClient.Values drops null properties, so a property
        /// left null in an update keeps the stored value instead of clearing it.
        /// </summary>
        public string Cf200 { get; set; }
        public string Cf201 { get; set; }
        public string Cf202 { get; set; }
        public string Cf203 { get; set; }
        public string Cf204 { get; set; }
        public string Cf205 { get; set; }
        public string Cf206 { get; set; }
        public string Cf207 { get; set; }
        public string Cf208 { get; set; }
        public string Cf209 { get; set; }
        public string Cf210 { get; set; }
        public string Cf211 { get; set; }
        public string Cf212 { get; set; }
        public string Cf213 { get; set; }
        public string Cf214 { get; set; }
        public string Cf215 { get; set; }
        public string Cf216 { get; set; }
        public string Cf217 { get; set; }
        public string Cf218 { get; set; }
        public string Cf219 { get; set; }
        public string Cf220 { get; set; }
        public string Cf221 { get; set; }
        public string Cf222 { get; set; }
        public string Cf223 { get; set; }
        public string Cf224 { get; set; }
        public string Cf225 { get; set; }
        public string Cf226 { get; set; }
        public string Cf227 { get; set; }
        public string Cf228 { get; set; }
        public string Cf229 { get; set; }
        public string Cf230 { get; set; }
        public string Cf231 { get; set; }
        /// <summary>
        /// Nickname and the two status fields are plain strings. An empty string is sent to the
        /// database, while null is left out.
        /// </summary>
        public string Nickname { get; set; }
        public string Kfptstatus { get; set; }
        public string Kfqqstatus { get; set; }
        /// <summary>
        /// Nullable, so a NULL column leaves the date unset: ToEntity skips DBNull and otherwise
        /// converts the value to DateTime with Convert.ChangeType.
        /// </summary>
        public DateTime? Startdate { get; set; }
        public DateTime? Enddate { get; set; }
    }
}
