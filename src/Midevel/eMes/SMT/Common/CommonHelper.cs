/*
 * Moves tabular data between Excel files, DataTables and lists of objects, and turns text into
 * numbers and dates with fallback values. Export builds a one-sheet workbook in memory, with a
 * bold header row of column names and every value written as a text cell, then writes it over the
 * target file. Import reads the first sheet back into string columns named by its first row. The
 * reflection helpers pair properties and columns, or properties of two classes, by exact name. All
 * members are static except FillModel, which needs an instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Reflection;
using EltaRix.BOM.Common;


namespace Midevel.eMes.SMT.Common
{
    public class CommonHelper
    {
        /// <summary>
        /// Filter string in the description|pattern pairs form used by file dialogs; its two
        /// extensions are the only ones DataTableToExcel writes.
        /// </summary>
        public static string ExcelFilter = "Excel 2007(*.xlsx)|*.xlsx|Excel 97-2003(*.xls)|*.xls";

        /// <summary>      
        /// DataTble导出到Excel文件      
        /// </summary>     
        /// <param name="dt">DataTable数据源</param>      
        /// <param name="strExcelFileName">保存位置</param>
        public static void DataTableToExcel(DataTable dt, string strExcelFileName)
        {
            // The extension picks the format: only an exact, case-sensitive .xlsx or .xls is
            // written, so .XLSX or any other extension falls through both ifs and nothing is
            // written or shown; a null name makes the first Equals throw, which the catch reports.
            string extensionName = Path.GetExtension(strExcelFileName); //后缀名
            // Any exception from building or writing the workbook, including a null table, is
            // caught below and shown to the user instead of rethrown, so callers cannot learn the
            // outcome from the method.
            try
            {
                if (extensionName.Equals(".xlsx"))
                {
                    XSSFWorkbook xsswb;
                    xsswb = new XSSFWorkbook();
                    ISheet sheet = xsswb.CreateSheet("Sheet1");

                    //单元格样式  
                    ICellStyle style = xsswb.CreateCellStyle();
                    style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;//下边框      
                    style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;//左边框      
                    style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;//右边框      
                    style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;//上边框      
                    style.Alignment = HorizontalAlignment.Center;//居中      
                    // Styles and fonts belong to the workbook, so one header style is created once
                    // and shared by every header cell instead of one per cell.
                    IFont font = xsswb.CreateFont();
                    font.Boldweight = (short)FontBoldWeight.Bold;
                    style.SetFont(font);

                    // columnCount places each header cell and, after the loop, holds the number of
                    // columns to auto-size.
                    int columnCount = 0;
                    IRow headerRow = sheet.CreateRow(0);

                    #region 表头及样式
                    foreach (DataColumn column in dt.Columns)
                    {

                        ICell headerCell = headerRow.CreateCell(columnCount);
                        headerCell.SetCellValue(column.ColumnName);
                        headerCell.CellStyle = style;
                        columnCount++;
                    }
                    #endregion

                    #region 列头及样式
                    ICellStyle dataStyle = xsswb.CreateCellStyle();
                    // Built-in format "@" is Excel's text format, matching the string values the
                    // loop below writes.
                    dataStyle.DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("@");
                    dataStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;//下边框      
                    dataStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;//左边框      
                    dataStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;//右边框      
                    dataStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;//上边框      
                    IFont font1 = xsswb.CreateFont();
                    font1.Boldweight = (short)FontBoldWeight.Normal;
                    dataStyle.SetFont(font1);
                    // Data rows start at sheet row 1 because row 0 holds the headers; for example
                    // the third DataRow lands in sheet row 3.
                    int rowIndex1 = 1;
                    int columnIndex1 = 0;
                    #endregion

                    #region 填充内容
                    //写入数据      
                    foreach (DataRow row in dt.Rows)
                    {
                        //跳过第一行，第一行为headers har  
                        IRow dataRow = sheet.CreateRow(rowIndex1);
                        foreach (DataColumn column in dt.Columns)
                        {
                            ICell newCell = dataRow.CreateCell(columnIndex1);

                            // Every value goes through ToString, so numbers and dates become text
                            // cells and DBNull becomes an empty string.
                            string drValue = row[column].ToString();

                            newCell.SetCellValue(drValue);
                            newCell.CellStyle = dataStyle;
                            columnIndex1++;
                        }
                        // Resetting the column index keeps each row starting at column 0; without
                        // it the second row would begin where the first one ended.
                        columnIndex1 = 0;
                        rowIndex1++;
                    }
                    #endregion

                    #region column宽度自适应
                    // columnCount is the number of header cells written, so this sizes exactly the
                    // columns that were written; with no columns nothing is sized.
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        // Sizing runs after all rows are filled, so widths fit the data as well as
                        // the headers.
                        sheet.AutoSizeColumn(columnIndex);
                    }
                    #endregion

                    //输出   
                    using (FileStream file = new FileStream(strExcelFileName, FileMode.Create))
                    {
                        // FileMode.Create replaces an existing file, so an earlier export at this
                        // path is overwritten; the success tip appears only after Write returns.
                        xsswb.Write(file);
                        file.Dispose();
                        file.Close();
                        MessageDxUtil.ShowTips("导出成功!");
                    }
                }

                // A plain if rather than else-if, but the two extensions cannot both match, so at
                // most one branch runs.
                if (extensionName.Equals(".xls"))
                {
                    // Same steps as the .xlsx branch with the binary HSSF workbook; layout or
                    // style changes have to be made in both branches to keep the formats alike.
                    HSSFWorkbook hssfworkbook;
                    hssfworkbook = new HSSFWorkbook();
                    ISheet sheet = hssfworkbook.CreateSheet("Sheet1");

                    //单元格样式  
                    ICellStyle style = hssfworkbook.CreateCellStyle();
                    style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;//下边框      
                    style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;//左边框      
                    style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;//右边框      
                    style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;//上边框      
                    style.Alignment = HorizontalAlignment.Center;//居中 
                    IFont font = hssfworkbook.CreateFont();
                    font.Boldweight = (short)FontBoldWeight.Bold;
                    style.SetFont(font);

                    int columnCount = 0;
                    IRow headerRow = sheet.CreateRow(0);

                    #region 表头及样式
                    foreach (DataColumn column in dt.Columns)
                    {

                        ICell headerCell = headerRow.CreateCell(columnCount);
                        headerCell.SetCellValue(column.ColumnName);
                        headerCell.CellStyle = style;
                        columnCount++;
                    }
                    #endregion

                    #region 列头及样式
                    ICellStyle dataStyle = hssfworkbook.CreateCellStyle();
                    dataStyle.DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("@");
                    dataStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;//下边框      
                    dataStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;//左边框      
                    dataStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;//右边框      
                    dataStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;//上边框
                    IFont font1 = hssfworkbook.CreateFont();
                    font1.Boldweight = (short)FontBoldWeight.Normal;
                    dataStyle.SetFont(font1);
                    // An .xls sheet holds at most 65,536 rows, so with the header a table of more
                    // than 65,535 rows makes CreateRow throw and the catch reports the export as
                    // failed.
                    int rowIndex1 = 1;
                    int columnIndex1 = 0;
                    #endregion

                    #region 填充内容
                    //写入数据      
                    foreach (DataRow row in dt.Rows)
                    {
                        //跳过第一行，第一行为headers har  
                        IRow dataRow = sheet.CreateRow(rowIndex1);
                        foreach (DataColumn column in dt.Columns)
                        {
                            ICell newCell = dataRow.CreateCell(columnIndex1);

                            string drValue = row[column].ToString();

                            newCell.SetCellValue(drValue);
                            newCell.CellStyle = dataStyle;
                            columnIndex1++;
                        }
                        columnIndex1 = 0;
                        rowIndex1++;
                    }
                    #endregion

                    #region column宽度自适应
                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                        sheet.AutoSizeColumn(columnIndex);
                    }
                    #endregion

                    //输出   
                    using (FileStream file = new FileStream(strExcelFileName, FileMode.Create))
                    {
                        hssfworkbook.Write(file);
                        file.Dispose();
                        file.Close();
                        MessageDxUtil.ShowTips("导出成功!");
                    }
                }
            }
            catch (Exception ex)
            {               
               // The inner exception's message, when there is one, is shown in place of the outer
               // one.
               MessageDxUtil.ShowError("导出失败!" + (ex.InnerException == null ? ex.Message : ex.InnerException.Message));
            }
        }

        /// <summary>
        /// 读取Excel第一个工作表：首行为列名，其余行为数据（均为文本）
        /// </summary>
        public static DataTable ExcelToDataTable(string strExcelFileName)
        {
            DataTable dt = new DataTable();
            // The file is opened read-only and is closed by the using block once all rows are
            // copied into the table.
            using (FileStream file = new FileStream(strExcelFileName, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory tells .xls from .xlsx by the stream's content, so either format
                // is read; only the first sheet is used.
                ISheet sheet = WorkbookFactory.Create(file).GetSheetAt(0);
                DataFormatter formatter = new DataFormatter();
                IRow headerRow = sheet.GetRow(0);
                // A sheet with no first row yields an empty table without columns.
                if (headerRow == null) return dt;
                foreach (ICell cell in headerRow.Cells)
                {
                    // Each header becomes a string column named by its trimmed text; an empty text
                    // gets a generated name, and two equal texts make Columns.Add throw.
                    dt.Columns.Add(formatter.FormatCellValue(cell).Trim());
                }
                // LastRowNum is the zero-based index of the last row, hence <=; rows with no row
                // object are skipped rather than added empty.
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null) continue;
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Values are read from the sheet column of the matching header cell rather
                        // than column j, so gaps in the header row still line up; a missing cell
                        // formats to an empty string, and formula cells give their formula text
                        // because no evaluator is passed.
                        dr[j] = formatter.FormatCellValue(row.GetCell(headerRow.Cells[j].ColumnIndex)).Trim();
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// data->model
        /// </summary>
        public List<T> FillModel<T>(DataTable dt) where T : new()
        {
            // A null or empty table returns null, not an empty list, so callers must check for
            // null.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            List<T> modelList = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                T model = new T();
                for (int i = 0; i < dr.Table.Columns.Count; i++)
                {
                    // GetProperty matches public properties by exact, case-sensitive name; columns
                    // with no such property are skipped.
                    PropertyInfo propertyInfo = model.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
                    // DBNull cells leave the property at its default; SetValue does no conversion,
                    // so a string column from ExcelToDataTable mapped to an int property throws
                    // ArgumentException.
                    if (propertyInfo != null && dr[i] != DBNull.Value)
                        propertyInfo.SetValue(model, dr[i], null);
                }
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 转换为DATATABLE
        /// </summary>
        public static DataTable GetDataTable<T>(List<T> modelList)
        {
            // A null or empty list returns null rather than an empty table; otherwise the table is
            // named after T.
            if (modelList == null || modelList.Count == 0)
            {
                return null;
            }

            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] propertyInfoList = typeof(T).GetProperties();

            foreach (PropertyInfo propertyInfo in propertyInfoList)
            {
                // A DataColumn cannot take a Nullable type, so its underlying type is used.
                dt.Columns.Add(new DataColumn(propertyInfo.Name, Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType));
            }

            foreach (T model in modelList)
            {
                DataRow dr = dt.NewRow();
                // Each property's value goes into the column of the same name, so column order
                // matches the property order used above.
                foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
                {
                    // A null property value is stored as DBNull.Value.
                    dr[propertyInfo.Name] = propertyInfo.GetValue(model, null) ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 实体类之间的值拷贝
        /// </summary>
        public static List<T2> CopyToList<T1, T2>(List<T1> source)
        {
            List<T2> targetList = new List<T2>();
            // Unlike FillModel and GetDataTable, null or empty input gives an empty list.
            if (source == null || source.Count == 0)
                return targetList;

            T2 target = default(T2);
            PropertyInfo[] targetInfos = typeof(T2).GetProperties();
            PropertyInfo[] sourceInfos = typeof(T1).GetProperties();
            foreach (T1 item in source)
            {
                // Activator.CreateInstance needs a public parameterless constructor on T2; a fresh
                // instance per item keeps the list entries distinct.
                target = Activator.CreateInstance<T2>();
                foreach (var targetinfo in targetInfos)
                {
                    foreach (var sourceinfo in sourceInfos)
                    {
                        // Properties pair by exact name only; a target property with no source
                        // match keeps its default, and same-named properties of different types or
                        // a target without a setter make SetValue throw.
                        if (targetinfo.Name == sourceinfo.Name)
                        {
                            // Reference-type values are copied as references, so source and target
                            // share any nested objects.
                            targetinfo.SetValue(target, sourceinfo.GetValue(item, null), null);
                            break;
                        }
                    }
                }
                targetList.Add(target);
            }
            return targetList;
        }

        /// <summary>
        /// T1--to-->T2
        /// </summary>
        /// <typeparam name="T1">实体类</typeparam>
        /// <typeparam name="T2">实体类</typeparam>
        /// <param name="source">T1类数据源</param>
        /// <returns>T2类数据</returns>
        public static T2 CopyToModel<T1, T2>(T1 source)
        {
            // Same name matching as CopyToList for a single object; a null source makes GetValue
            // throw as soon as a name matches.
            T2 target = default(T2);
            PropertyInfo[] targetInfos = typeof(T2).GetProperties();
            PropertyInfo[] sourceInfos = typeof(T1).GetProperties();
            target = Activator.CreateInstance<T2>();
            foreach (var targetinfo in targetInfos)
            {
                foreach (var sourceinfo in sourceInfos)
                {
                    if (targetinfo.Name == sourceinfo.Name)
                    {
                        targetinfo.SetValue(target, sourceinfo.GetValue(source, null), null);
                        break;
                    }
                }
            }
            return target;
        }

        public static decimal ConvertToDecimal(string text)
        {
            decimal num;
            // Empty or unparseable text gives 0, so bad input and a real zero look the same; for
            // example "12.5" gives 12.5 and "abc" gives 0, parsed with the current culture.
            if (string.IsNullOrEmpty(text) || !decimal.TryParse(text, out num))
            {
                return 0;
            }
            return Convert.ToDecimal(text);
        }

        public static int ConvertToInt(string text)
        {
            
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            
            int num;
            double num1;
            int returnVal = 0;
            // Whole numbers parse directly; otherwise a decimal string is cut toward zero, so
            // "3.9" gives 3 and "-3.9" gives -3, and anything else gives 0.
            if (int.TryParse(text, out num))
            {
                returnVal = Convert.ToInt32(text);
            }
            else if (double.TryParse(text, out num1))
            {
                returnVal = (int)num1;
            }
            return returnVal;
        }

        public static DateTime ConvertToDate(string text)
        {
            DateTime date = DateTime.MinValue;
            // TryParse leaves date at MinValue on failure, so null, empty or unparseable text, and
            // text that parses to MinValue itself, all yield the current local time.
            DateTime.TryParse(text,out date);
            if (date == DateTime.MinValue)
            {
                date = DateTime.Now;
            }
            return date;
        }
    }
}
