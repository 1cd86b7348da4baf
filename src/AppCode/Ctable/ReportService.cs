/*
 * Keeps report definitions in the local SQLite table "Report" and seeds that table from the XML
 * files in the Reports folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.TELMEBEX.AppCode.Records;

namespace Com.TELMEBEX.AppCode.Ctable
{
    public class ReportService : LocalService<ReportEntity>
    {
        /// <summary>
        /// 报表定义所在目录
        /// </summary>
        public static string ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");

        public List<ReportEntity> SelectList()
        {
            return SelectAll();
        }

        public ReportEntity SelectOne(string id)
        {
            // Two arguments select the inherited column lookup, so an unknown id yields an empty
            // entity rather than null.
            return SelectOne("Id", id);
        }

        /// <summary>
        /// 把报表目录中还不在 lst 里的定义导入本地库
        /// </summary>
        public void ReportImportXml(List<ReportEntity> lst)
        {
            foreach (string file in Directory.GetFiles(ReportPath, "*.xml"))
            {
                // The id keeps its extension, so "a.xml" is stored as "a.xml". Only ids missing
                // from lst are saved, and Save skips the file again if a row with identical
                // Content exists.
                string id = Path.GetFileName(file);
                if (!lst.Any(r => r.Id == id))
                    Save(EntityState.Added, new ReportEntity { Id = id, Content = File.ReadAllText(file) });
            }
        }
    }
}
