/*
 * Exports the scanned images of DIS rows for one firm and date, and returns the export file name
 * or an error text instead of throwing. After the caller passes the credential and source checks,
 * it reads a date and the last batch number from the database, builds the next batch number and
 * selects the rows for the firm, date and DIS type. It writes a fixed-width index file, one header
 * line and then one line per row. Alongside that, it feeds the row images to an object created by
 * reflection from an assembly whose path is derived from the output folder. The calls to that
 * object run in a fixed order: initialise, open on the file name, add rows, pass the index path,
 * finish. Only after that are the exported rows marked with the batch number.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Exports
{
    /// <summary>
    /// Sealed class built on DALDARA_Connection, whose ExecuteQuery runs every query here and
    /// reports its status through a ref message.
    /// </summary>
    public sealed class DALDARA_ExportDISScanedImage : DALDARA_Connection
	{
		/// <summary>
		/// Selects which filter clause the switch in ExportDISScanedImage appends to the main
		/// selection query.
		/// </summary>
		public enum DISExportType
		{
			All,
			Account_Transfer,
			CM_Delivery_Out,
			CM_Pool_to_Pool,
			Inter_Settlement,
			Inter_Depository,
			CM_Pay_Out_to_Client,
			Client_Combined_Inst
		}

		/// <summary>
		/// Returns the export file name on success, and then sets ExportDISScanedImageErrorMessage
		/// to the same success marker that query messages are compared against. On a query failure
		/// both the return value and the ref message hold the query's message text. Failures of the
		/// reflected object return a fixed text instead, and an exception returns a formatted
		/// description.
		/// </summary>
		public string ExportDISScanedImage(string UserName, string Password, string DataString, DALDARA_ExportDISScanedImage.DISExportType DISType, DateTime AsonDate, string DPID, int FirmNumber, string FiredFrom, string LocalOutPutPath, ref string ExportDISScanedImageErrorMessage)
		{
			try
			{
				LoomHolder.ValidateUserName(this, UserName);
				DahliaHolder.ValidatePassword(this, Password);
				SingletonHolder087.ValidateDataString(this, DataString);
				// An authentication failure returns StringHolder.Text and leaves the message to
				// whatever Authenticate wrote into it.
				bool authenticated = InventoryLedger.Authenticate(this, FiredFrom, ref ExportDISScanedImageErrorMessage);
				if (!authenticated)
				{
					return StringHolder.Text;
				}
				string query = string.Empty;
				string queryMessage = string.Empty;
				DateTime dateTime = DateTime.MinValue;
				query = "";
				query = InstanceHolder073.Append(query, StringTable.ReadString(10992));
				DataTable dataTable = InstanceHolder145.CreateTable();
				dataTable = this.ExecuteQuery(query, ref queryMessage);
				// A query counts as successful only when the first 150 characters of its message
				// match the success marker. This same test guards the later queries.
				bool failed = !SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(queryMessage, 0, 150), StringTable.ReadString(205));
				if (failed)
				{
					ExportDISScanedImageErrorMessage = queryMessage;
					return ExportDISScanedImageErrorMessage;
				}
				string firmCode = string.Empty;
				// The two values come from different rows: the first row gives firmCode and the
				// second row gives the date. The date is later used in the output path, the file
				// name and the header, so this query must return at least two rows.
				firmCode = CacheWarmer.ToText(WardHolder.GetValue(QuayHolder.GetRow(ProductCatalog.GetRows(dataTable), 0), StringTable.ReadString(7724)));
				dateTime = OutcropHolder.ToDate(WardHolder.GetValue(QuayHolder.GetRow(ProductCatalog.GetRows(dataTable), 1), StringTable.ReadString(11128)));
				TarnHolder.Release(dataTable);
				ArrayList arrayList = TideHolder.CreateList();
				failed = !SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(queryMessage, 0, 150), StringTable.ReadString(205));
				if (failed)
				{
					ExportDISScanedImageErrorMessage = queryMessage;
					return ExportDISScanedImageErrorMessage;
				}
				query = "";
				query = InstanceHolder073.Append(query, StringTable.ReadString(11143));
				query = InstanceHolder073.Append(query, StringTable.ReadString(11178));
				query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(11213), FirmNumber);
				query = InstanceHolder073.Append(query, StringTable.ReadString(11258));
				dataTable = this.ExecuteQuery(query, ref queryMessage);
				failed = !SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(queryMessage, 0, 150), StringTable.ReadString(205));
				if (failed)
				{
					ExportDISScanedImageErrorMessage = queryMessage;
					return ExportDISScanedImageErrorMessage;
				}
				query = "";
				query = InstanceHolder073.Append(query, StringTable.ReadString(11311));
				query = InstanceHolder073.Append(query, StringTable.ReadString(11346));
				query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(11213), FirmNumber);
				query = InstanceHolder073.Append(query, StringTable.ReadString(11258));
				DataTable counterTable = this.ExecuteQuery(query, ref queryMessage);
				// The next batch number is the stored counter plus one; a stored 41 gives 42,
				// written everywhere below as "00000042". This counter query's message is not
				// tested before its first row is read.
				long batchNumber = InstanceHolder0482.ToLong(WardHolder.GetValue(QuayHolder.GetRow(ProductCatalog.GetRows(counterTable), 0), StringTable.ReadString(2021))) + 1L;
				query = "";
				query = InstanceHolder073.Append(query, StringTable.ReadString(11411));
				query = InstanceHolder073.Append(query, StringTable.ReadString(11470));
				query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(11213), FirmNumber);
				query = InstanceHolder073.Append(query, StringTable.ReadString(11527));
				query = InstanceHolder073.Append(query, StringTable.ReadString(11580));
				query = InstanceHolder073.Append(query, StringTable.ReadString(11633));
				// AsonDate goes in as a formatted parameter, so the date filter is in the query
				// before the type-specific clause is appended.
				query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.ReadString(11767), AsonDate));
				switch (DISType)
				{
				case DALDARA_ExportDISScanedImage.DISExportType.All:
					query = InstanceHolder073.Append(query, StringTable.ReadString(11864));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.Account_Transfer:
					query = InstanceHolder073.Append(query, StringTable.ReadString(11919));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.CM_Delivery_Out:
					query = InstanceHolder073.Append(query, StringTable.ReadString(11974));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.CM_Pool_to_Pool:
					query = InstanceHolder073.Append(query, StringTable.ReadString(12031));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.Inter_Settlement:
					query = InstanceHolder073.Append(query, StringTable.ReadString(12088));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.Inter_Depository:
					query = InstanceHolder073.Append(query, StringTable.ReadString(12143));
					break;
				case DALDARA_ExportDISScanedImage.DISExportType.CM_Pay_Out_to_Client:
					query = InstanceHolder073.Append(query, StringTable.ReadString(12198));
					break;
				}
				dataTable = this.ExecuteQuery(query, ref queryMessage);
				failed = !SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(queryMessage, 0, 150), StringTable.ReadString(205));
				if (failed)
				{
					ExportDISScanedImageErrorMessage = queryMessage;
					return ExportDISScanedImageErrorMessage;
				}
				// A trailing separator is needed because fileName is later concatenated straight
				// onto LocalOutPutPath.
				bool missingSeparator = !PathEqualityChecker.EndsWith(LocalOutPutPath, StringTable.ReadString(263));
				if (missingSeparator)
				{
					LocalOutPutPath = InstanceHolder073.Append(LocalOutPutPath, StringTable.ReadString(263));
				}
				string exportedItems = string.Empty;
				string pathFormat = StringTable.ReadString(12255);
				// The path format receives the DPID, the date, the eight-digit batch number and
				// the output folder, in slots 0 to 3.
				object[] pathParts = ObjectArrayFactory.Create(5);
				pathParts[0] = DPID;
				pathParts[1] = dateTime;
				pathParts[2] = DefaultHolder131.PadLeft(InstanceHolder0532.LongToString(ref batchNumber), 8, '0');
				pathParts[3] = LocalOutPutPath;
				string path = AxisHolder.Format(pathFormat, pathParts);
				string fileName = VoucherBook.FormatExceptionMessage(StringTable.ReadString(12310), DPID, dateTime, DefaultHolder131.PadLeft(InstanceHolder0532.LongToString(ref batchNumber), 8, '0'));
				string header = string.Empty;
				string line = string.Empty;
				header = "";
				header = InstanceHolder073.Append(header, DefaultHolder131.PadLeft(InstanceHolder0532.LongToString(ref batchNumber), 8, '0'));
				header = InstanceHolder073.Append(header, StringTable.ReadString(12359));
				char fillChar = '=';
				// Padding a single "=" to width 10 with '=' yields a run of ten '=' characters.
				// The same trick gives the 128-character run at the end of the header.
				header = InstanceHolder073.Append(header, DefaultHolder131.PadLeft(InstanceHolder038.CharToString(ref fillChar), 10, '='));
				header = InstanceHolder073.Append(header, DPID);
				fillChar = '=';
				header = InstanceHolder073.Append(header, DefaultHolder131.PadLeft(InstanceHolder038.CharToString(ref fillChar), 10, '='));
				int rowCount = DefaultHolder129.GetCount(ProductCatalog.GetRows(dataTable));
				// The row count is zero-padded to seven digits, so three selected rows appear as
				// "0000003".
				header = InstanceHolder073.Append(header, DefaultHolder131.PadLeft(ConnectionPool.IntToString(ref rowCount), 7, '0'));
				header = InstanceHolder073.Append(header, SingletonHolder002.FormatDate(ref dateTime, StringTable.ReadString(12364)));
				// The user name is normalised and then padded on the right to 15 characters, so
				// the header keeps fixed column positions.
				header = InstanceHolder073.Append(header, ParserRules.PadRight(SharedHolder095.Normalize(UserName), 15, ' '));
				fillChar = '=';
				header = InstanceHolder073.Append(header, DefaultHolder131.PadLeft(InstanceHolder038.CharToString(ref fillChar), 128, '='));
				string assemblyPath = TextReplacer.Replace(LedgeHolder.Resolve(LocalOutPutPath), StringTable.ReadString(12381), StringTable.ReadString(12402));
				Assembly assembly = RouteResolver.LoadAssembly(assemblyPath);
				// The reflected object's methods are all found by name on its runtime type. Each
				// of the first two returns a result that is converted to bool, and false stops the
				// export with the same fixed text.
				object value = SharedHolder143.CreateInstance(assembly, StringTable.ReadString(8112));
				Type type = SharedInstanceHolder096.GetTypeOf(value);
				MethodInfo method = ListingFilters.GetMethod(type, StringTable.ReadString(8135));
				string[] arguments = StringArrayFactory.Create(1);
				arguments[0] = StringTable.ReadString(8166);
				object result = RillHolder.Invoke(method, value, arguments);
				bool succeeded = BooleanConverter.ToBoolean(result);
				if (!succeeded)
				{
					return StringTable.ReadString(8211);
				}
				method = null;
				method = ListingFilters.GetMethod(type, StringTable.ReadString(8243));
				arguments = StringArrayFactory.Create(1);
				// The second call opens the reflected object on the full export file path: folder
				// plus file name.
				arguments[0] = InstanceHolder073.Append(LocalOutPutPath, fileName);
				result = RillHolder.Invoke(method, value, arguments);
				succeeded = BooleanConverter.ToBoolean(result);
				if (!succeeded)
				{
					return StringTable.ReadString(8211);
				}
				MethodInfo rowMethod = null;
				// The index file is created at the formatted path, not overwriting-appended
				// (append is false), and the header must be its first line.
				StreamWriter streamWriter = InstanceHolder031.CreateWriter(path, false);
				SharedHolder014.WriteLine(streamWriter, header);
				exportedItems = string.Empty;
				for (int i = 0; i < DefaultHolder129.GetCount(ProductCatalog.GetRows(dataTable)); i++)
				{
					rowMethod = ListingFilters.GetMethod(type, StringTable.ReadString(12447));
					long imageSize = 0L;
					DataRow row = QuayHolder.GetRow(ProductCatalog.GetRows(dataTable), i);
					// The row's source field decides which column holds the image. The chosen
					// column is passed with the row's key column to the per-row method, and its
					// byte length becomes imageSize.
					bool otherSource = !SingletonHolder100.AreEqual(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12468))), StringTable.ReadString(430));
					if (otherSource)
					{
						object[] rowArguments = ObjectArrayFactory.Create(2);
						rowArguments[0] = WardHolder.GetValue(row, StringTable.ReadString(12505));
						rowArguments[1] = WardHolder.GetValue(row, StringTable.ReadString(12524));
						result = RillHolder.Invoke(rowMethod, value, rowArguments);
						imageSize = ArrayLengthGetter.GetLength(ByteConverter.ToBytes(WardHolder.GetValue(row, StringTable.ReadString(12524))));
					}
					else
					{
						object[] rowArguments = ObjectArrayFactory.Create(2);
						rowArguments[0] = WardHolder.GetValue(row, StringTable.ReadString(12505));
						rowArguments[1] = WardHolder.GetValue(row, StringTable.ReadString(12563));
						result = RillHolder.Invoke(rowMethod, value, rowArguments);
						imageSize = ArrayLengthGetter.GetLength(ByteConverter.ToBytes(WardHolder.GetValue(row, StringTable.ReadString(12563))));
					}
					line = "";
					line = InstanceHolder073.Append(line, DefaultHolder131.PadLeft(InstanceHolder0532.LongToString(ref batchNumber), 8, '0'));
					line = InstanceHolder073.Append(line, StringTable.ReadString(5222));
					// Row numbers in the index start at 1, so the first row is written as
					// "0000001".
					int rowNumber = i + 1;
					line = InstanceHolder073.Append(line, DefaultHolder131.PadLeft(ConnectionPool.IntToString(ref rowNumber), 7, '0'));
					bool otherKind = !SingletonHolder100.AreEqual(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12590))), StringTable.ReadString(12617));
					if (otherKind)
					{
						line = InstanceHolder073.Append(line, StringTable.ReadString(12359));
					}
					else
					{
						line = InstanceHolder073.Append(line, StringTable.ReadString(5222));
					}
					// The two fields are each right-aligned in 34 characters before being merged
					// through a format string.
					line = InstanceHolder073.Append(line, ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(5227), DefaultHolder131.PadLeft(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12620))), 34, ' '), DefaultHolder131.PadLeft(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12645))), 34, ' ')));
					line = InstanceHolder073.Append(line, ParserRules.PadRight(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12505))), 26, ' '));
					// When the field equals one particular value, a fixed replacement is written
					// in its place; otherwise the field is padded to at least one character.
					line = InstanceHolder073.Append(line, SingletonHolder100.AreEqual(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12664))), StringTable.ReadString(12697)) ? StringTable.ReadString(12700) : DefaultHolder131.PadLeft(CacheWarmer.ToText(WardHolder.GetValue(row, StringTable.ReadString(12664))), 1, ' '));
					// The image size is zero-padded to 15 digits, so a 2048-byte image appears as
					// "000000000002048".
					line = InstanceHolder073.Append(line, DefaultHolder131.PadLeft(InstanceHolder0532.LongToString(ref imageSize), 15, '0'));
					fillChar = (char)EmbeddedResourceReader.ReadInt32(3220);
					line = InstanceHolder073.Append(line, ParserRules.PadRight(InstanceHolder038.CharToString(ref fillChar), EmbeddedResourceReader.ReadInt32(3224), (char)EmbeddedResourceReader.ReadInt32(3228)));
					SharedHolder014.WriteLine(streamWriter, line);
					// Each row adds one formatted key to exportedItems. That list later limits the
					// marking update to exactly the rows written here.
					exportedItems = InstanceHolder073.Append(exportedItems, InstanceHolder142.FormatParameter(StringTable.ReadString(12705), WardHolder.GetValue(row, StringTable.ReadString(12718))));
				}
				// The writer is closed before the index path is handed to the reflected object, so
				// the file is complete when it is passed on.
				SharedInstanceHolder142.Close(streamWriter);
				Type[] parameterTypes = TypeArrayFactory.Create(1);
				parameterTypes[0] = InstanceHolder0502.GetTypeFromHandle(IntTypeProvider.GetHandle());
				rowMethod = InstanceHolder143.GetMethod(type, StringTable.ReadString(12731), parameterTypes);
				arguments = StringArrayFactory.Create(1);
				arguments[0] = path;
				result = RillHolder.Invoke(rowMethod, value, arguments);
				method = ListingFilters.GetMethod(type, StringTable.ReadString(8337));
				// The final parameterless call must return true; otherwise the rows are left
				// unmarked and the fixed failure text is returned.
				result = RillHolder.Invoke(method, value, StringArrayFactory.Create(0));
				succeeded = BooleanConverter.ToBoolean(result);
				if (!succeeded)
				{
					return StringTable.ReadString(8211);
				}
				method = null;
				rowMethod = null;
				type = null;
				value = null;
				assembly = null;
				// An empty selection skips the marking update entirely and still returns the file
				// name, which has a header-only index.
				bool nothingExported = InstanceHolder039.IsNullOrEmpty(exportedItems);
				if (!nothingExported)
				{
					// The accumulated list is trimmed to the segment starting at position 1 that
					// is three characters shorter than the whole, dropping the leading and
					// trailing delimiter text that the per-row format adds.
					exportedItems = JunctionHolder.ExtractSegment(exportedItems, 1, SharedInstanceHolder035.GetLength(exportedItems) - 3);
					query = "";
					// The batch number and the trimmed key list are formatted into one update,
					// which tags the exported rows with this batch.
					query = InstanceHolder073.Append(query, ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(12768), batchNumber, exportedItems));
					// The result of the marking query is checked, so a failed update returns
					// the error text instead of the file name.
					DataTable updateTable = this.ExecuteQuery(query, ref queryMessage);
					failed = !SingletonHolder143.TextEquals(JunctionHolder.ExtractSegment(queryMessage, 0, 150), StringTable.ReadString(205));
					if (failed)
					{
						ExportDISScanedImageErrorMessage = queryMessage;
						return ExportDISScanedImageErrorMessage;
					}
				}
				ExportDISScanedImageErrorMessage = StringTable.ReadString(205);
				return fileName;
			}
			catch (Exception ex)
			{
				// The caught exception's detail, the current time and the call stack are combined
				// into one message, which is both stored in the ref parameter and returned.
				ExportDISScanedImageErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
				return ExportDISScanedImageErrorMessage;
			}
		}
	}
}
