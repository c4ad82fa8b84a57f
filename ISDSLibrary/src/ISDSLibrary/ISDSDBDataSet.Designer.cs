using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ISDSLibrary
{
	[Serializable]
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[XmlRoot("ISDSDBDataSet")]
	[HelpKeyword("vs.data.DataSet")]
	public class ISDSDBDataSet : DataSet
	{
		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public class DataMessagesDataTable : TypedTableBase<DataMessagesRow>
		{
			private DataColumn columnID;

			private DataColumn columnRecipient;

			private DataColumn columnSender;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesDataTable()
			{
				base.TableName = "DataMessages";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal DataMessagesDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					base.Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected DataMessagesDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IDColumn
			{
				get
				{
					return columnID;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn RecipientColumn
			{
				get
				{
					return columnRecipient;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn SenderColumn
			{
				get
				{
					return columnSender;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRow this[int index]
			{
				get
				{
					return (DataMessagesRow)base.Rows[index];
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event DataMessagesRowChangeEventHandler DataMessagesRowChanging;

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event DataMessagesRowChangeEventHandler DataMessagesRowChanged;

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event DataMessagesRowChangeEventHandler DataMessagesRowDeleting;

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event DataMessagesRowChangeEventHandler DataMessagesRowDeleted;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void AddDataMessagesRow(DataMessagesRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRow AddDataMessagesRow(string Recipient, string Sender)
			{
				DataMessagesRow dataMessagesRow = (DataMessagesRow)NewRow();
				object[] itemArray = new object[3] { null, Recipient, Sender };
				dataMessagesRow.ItemArray = itemArray;
				Rows.Add(dataMessagesRow);
				return dataMessagesRow;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRow FindByID(int ID)
			{
				return (DataMessagesRow)Rows.Find(new object[1] { ID });
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public override DataTable Clone()
			{
				DataMessagesDataTable dataMessagesDataTable = (DataMessagesDataTable)base.Clone();
				dataMessagesDataTable.InitVars();
				return dataMessagesDataTable;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataTable CreateInstance()
			{
				return new DataMessagesDataTable();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal void InitVars()
			{
				columnID = base.Columns["ID"];
				columnRecipient = base.Columns["Recipient"];
				columnSender = base.Columns["Sender"];
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			private void InitClass()
			{
				columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnID);
				columnRecipient = new DataColumn("Recipient", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnRecipient);
				columnSender = new DataColumn("Sender", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnSender);
				base.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[1] { columnID }, isPrimaryKey: true));
				columnID.AutoIncrement = true;
				columnID.AutoIncrementSeed = -1L;
				columnID.AutoIncrementStep = -1L;
				columnID.AllowDBNull = false;
				columnID.Unique = true;
				columnRecipient.MaxLength = 255;
				columnSender.MaxLength = 255;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRow NewDataMessagesRow()
			{
				return (DataMessagesRow)NewRow();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new DataMessagesRow(builder);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(DataMessagesRow);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.DataMessagesRowChanged != null)
				{
					this.DataMessagesRowChanged(this, new DataMessagesRowChangeEvent((DataMessagesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.DataMessagesRowChanging != null)
				{
					this.DataMessagesRowChanging(this, new DataMessagesRowChangeEvent((DataMessagesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.DataMessagesRowDeleted != null)
				{
					this.DataMessagesRowDeleted(this, new DataMessagesRowChangeEvent((DataMessagesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.DataMessagesRowDeleting != null)
				{
					this.DataMessagesRowDeleting(this, new DataMessagesRowChangeEvent((DataMessagesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void RemoveDataMessagesRow(DataMessagesRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				ISDSDBDataSet iSDSDBDataSet = new ISDSDBDataSet();
				XmlSchemaAny item = new XmlSchemaAny
				{
					Namespace = "http://www.w3.org/2001/XMLSchema",
					MinOccurs = 0.0m,
					MaxOccurs = decimal.MaxValue,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item);
				XmlSchemaAny item2 = new XmlSchemaAny
				{
					Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
					MinOccurs = 1.0m,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute
				{
					Name = "namespace",
					FixedValue = iSDSDBDataSet.Namespace
				};
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute
				{
					Name = "tableTypeName",
					FixedValue = "DataMessagesDataTable"
				};
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = iSDSDBDataSet.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							if (memoryStream.Length != memoryStream2.Length)
							{
								continue;
							}
							memoryStream.Position = 0L;
							memoryStream2.Position = 0L;
							do
							{
								if (memoryStream.Position == memoryStream.Length)
								{
									break;
								}
							}
							while (memoryStream.ReadByte() == memoryStream2.ReadByte());
							if (memoryStream.Position == memoryStream.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
					finally
					{
						if (memoryStream != null)
						{
							memoryStream.Close();
						}
						if (memoryStream2 != null)
						{
							((IDisposable)memoryStream2).Dispose();
						}
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		public class DataMessagesRow : DataRow
		{
			private DataMessagesDataTable tableDataMessages;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal DataMessagesRow(DataRowBuilder rb)
				: base(rb)
			{
				tableDataMessages = (DataMessagesDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public int ID
			{
				get
				{
					return (int)base[tableDataMessages.IDColumn];
				}
				set
				{
					base[tableDataMessages.IDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public string Recipient
			{
				get
				{
					try
					{
						return (string)base[tableDataMessages.RecipientColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Recipient' in table 'DataMessages' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDataMessages.RecipientColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public string Sender
			{
				get
				{
					try
					{
						return (string)base[tableDataMessages.SenderColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Sender' in table 'DataMessages' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableDataMessages.SenderColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool IsRecipientNull()
			{
				return IsNull(tableDataMessages.RecipientColumn);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void SetRecipientNull()
			{
				base[tableDataMessages.RecipientColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool IsSenderNull()
			{
				return IsNull(tableDataMessages.SenderColumn);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void SetSenderNull()
			{
				base[tableDataMessages.SenderColumn] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		public class DataMessagesRowChangeEvent : EventArgs
		{
			private DataMessagesRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRowChangeEvent(DataMessagesRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataMessagesRow Row
			{
				get
				{
					return eventRow;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataRowAction Action
			{
				get
				{
					return eventAction;
				}
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		public delegate void DataMessagesRowChangeEventHandler(object sender, DataMessagesRowChangeEvent e);

		public static string AttachmentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "attachments");
	    public static string SignedMessageDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signedMessages");

		private static bool opened = false;
		private static System.Data.OleDb.OleDbConnection conn;
	    public static string datadatFile;
	    public static string dbconnectionstring;

		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		private DataMessagesDataTable tableDataMessages;

        public static void OpenConnection()
        {
            if (opened)
                CloseConnection();
            if (conn == null)
                conn = new System.Data.OleDb.OleDbConnection();
            conn.ConnectionString = dbconnectionstring;
            conn.Open();
            opened = true;
            
        }
        public static void CloseConnection()
        {
            if (!opened)
                return;
            conn.Close();
            conn.Dispose();
            opened = false;
        }
        public static void ReopenConnection()
        {
            OpenConnection();
        }

		private static void SaveISDSDM(ISDS.ISDSDM dataMessage, int id)
		{                       
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"INSERT INTO ISDSDM VALUES ( 
 @par1,@ID,@par2,@Annotation,@IDRecipient,@IDSender,@LegalTitleLaw,
@LegalTitlePar,@LegalTitlePoint,@LegalTitleSect,@LegalTitleYear,
 @par3,@Recipient,@RecipientAddress,@RecipientIdent,@RecipientRefNumber,@Sender,
@SenderAddress,@SenderIdent,@SenderRefNumber,@SenderType,@ToHands,
@par4) ", conn);
			command.Parameters.AddWithValue("@par1", id);
			command.Parameters.AddWithValue("@ID", dataMessage.ID);
			command.Parameters.AddWithValue("@par2", Convert.ToInt32((dataMessage.AmbiguousRecipient.HasValue && dataMessage.AmbiguousRecipient.Value)));
			command.Parameters.AddWithValue("@Annotation", dataMessage.Annotation);
            command.Parameters.AddWithValue("@IDRecipient", dataMessage.IDRecipient);
			command.Parameters.AddWithValue("@IDSender", dataMessage.IDSender);

			command.Parameters.AddWithValue("@LegalTitleLaw", dataMessage.LegalTitleLaw);
			command.Parameters.AddWithValue("@LegalTitlePar", dataMessage.LegalTitlePar);
			command.Parameters.AddWithValue("@LegalTitlePoint", dataMessage.LegalTitlePoint);
			command.Parameters.AddWithValue("@LegalTitleSect", dataMessage.LegalTitleSect);
			command.Parameters.AddWithValue("@LegalTitleYear", dataMessage.LegalTitleYear);
			command.Parameters.AddWithValue("@par3", Convert.ToInt32((dataMessage.PersonalDelivery.HasValue && dataMessage.PersonalDelivery.Value)));

			command.Parameters.AddWithValue("@Recipient", dataMessage.Recipient);
			command.Parameters.AddWithValue("@RecipientAddress", dataMessage.RecipientAddress);
			command.Parameters.AddWithValue("@RecipientIdent", dataMessage.RecipientIdent);
			command.Parameters.AddWithValue("@RecipientRefNumber", dataMessage.RecipientRefNumber);
			command.Parameters.AddWithValue("@Sender", dataMessage.Sender);
			command.Parameters.AddWithValue("@SenderAddress", dataMessage.SenderAddress);
			command.Parameters.AddWithValue("@SenderIdent", dataMessage.SenderIdent);
			command.Parameters.AddWithValue("@SenderRefNumber", dataMessage.SenderRefNumber);
			command.Parameters.AddWithValue("@SenderType", dataMessage.SenderType);
			command.Parameters.AddWithValue("@ToHands", dataMessage.ToHands);
			command.Parameters.AddWithValue("@par4", Convert.ToInt32((dataMessage.AllowSubstDelivery.HasValue && dataMessage.AllowSubstDelivery.Value)));

			foreach (System.Data.OleDb.OleDbParameter param in command.Parameters)
			{
				if (param.Value == null)
				{
					param.Value = System.DBNull.Value;
				}
			}

			command.ExecuteNonQuery();
		}

		private static void DeleteISDSDM(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                DELETE
                FROM
                    ISDSDM
                WHERE ID = " + id.ToString(), conn);

			command.ExecuteNonQuery();
		}

		private static void SaveISDSMessageEnvelopeInfo(ISDS.ISDSMessageEnvelopeInfo envelopeInfo, string type, int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
				"INSERT INTO ISDSMessageEnvelopeInfo (ID" + (envelopeInfo.AcceptanceTime.HasValue ? ", AcceptanceTime" : "") + (envelopeInfo.DeliveryTime.HasValue ? ", DeliveryTime" : "") + ", MessageStatus, AttachmentSize" + (type != null ? ", [Type]" : "") + ", IsVoDZ) VALUES (" +
				"@ID " +
				(envelopeInfo.AcceptanceTime.HasValue ? ", @AcceptanceTime" : "") +
				(envelopeInfo.DeliveryTime.HasValue ? ", @DeliveryTime" : "") +
				", @MessageStatus, @AttachmentSize" +
				(type != null ? ", @Type" : "") +
				", @IsVoDZ)"
				, conn);
            command.Parameters.AddWithValue("@ID", id);
			if (envelopeInfo.AcceptanceTime.HasValue)
			{
				command.Parameters.Add("@AcceptanceTime", OleDbType.Date).Value = envelopeInfo.AcceptanceTime;
			}
			if (envelopeInfo.DeliveryTime.HasValue)
			{
				command.Parameters.Add("@DeliveryTime", OleDbType.Date).Value = envelopeInfo.DeliveryTime;
			}
			command.Parameters.AddWithValue("@MessageStatus", byte.Parse(envelopeInfo.MessageStatus));
			command.Parameters.AddWithValue("@AttachmentSize", envelopeInfo.AttachmentSize);
			if (type != null)
			{
				command.Parameters.AddWithValue("@Type", type);
			}
			command.Parameters.AddWithValue("@IsVoDZ", envelopeInfo.VoDZ);

			command.ExecuteNonQuery();
		}

		private static void DeleteISDSMessageEnvelopeInfo(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                DELETE
                FROM
                    ISDSMessageEnvelopeInfo
                WHERE ID = " + id.ToString(), conn);

			command.ExecuteNonQuery();
		}

		private static void SaveISDSAttachments(ISDS.ISDSDeliveredFiles deliveredFiles, int id, Crypting crypting, bool saveIntoAttachmentsFolder)
		{
			if (deliveredFiles.Files != null)
			{
				int i = 0;
				foreach (ISDS.tFilesArrayDmFileExtended file in deliveredFiles.Files)
				{
					if (file.dmFileDescr != "")
					{
						System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"INSERT INTO ISDSAttachment VALUES (@id, @dmFileGuid, @dmFileDescr, @dmMimeType, @dmFileMetaType, @dmFormat, @signed, @size)", conn);
						command.Parameters.AddWithValue("@id", id);
						command.Parameters.AddWithValue("@dmFileGuid", file.dmFileGuid = (saveIntoAttachmentsFolder ? SaveIntoAttachmentsFolder(file, crypting) : Guid.NewGuid()).ToString());
						command.Parameters.AddWithValue("@dmFileDescr", file.dmFileDescr);
						command.Parameters.AddWithValue("@dmMimeType", file.dmMimeType);
						command.Parameters.AddWithValue("@dmFileMetaType", file.dmFileMetaType.ToString());
						command.Parameters.AddWithValue("@dmFormat", file.dmFormat);
						command.Parameters.AddWithValue("@signed", file.isSigned);
						command.Parameters.AddWithValue("@size", ((byte[])file.Item)?.Length);

						foreach (System.Data.OleDb.OleDbParameter param in command.Parameters)
						{
							if (param.Value == null)
							{
								param.Value = System.DBNull.Value;
							}
						}

						command.ExecuteNonQuery();
					}
					i++;
				}
			}
		}

		private static void DeleteISDSAttachments(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT Guid
                FROM
                    ISDSAttachment
                WHERE ID = " + id.ToString(), conn);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				DeleteAttachment(new Guid(reader["Guid"].ToString()));
			}
			reader.Close();

			command = new System.Data.OleDb.OleDbCommand(
@"
                DELETE 
                FROM
                    ISDSAttachment
                WHERE ID = " + id.ToString(), conn);

			command.ExecuteNonQuery();
		}

		public static void DeleteISDSMessages(Guid dataBoxGuid)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT Guid
                FROM
                    ISDSAttachment INNER JOIN
                    ISDSOtherInfo ON ISDSAttachment.ID = ISDSOtherInfo.ID
                WHERE
                    DataBoxGuid = '" + dataBoxGuid.ToString() + @"'", conn);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				DeleteAttachment(new Guid(reader["Guid"].ToString()));
			}
			reader.Close();

			command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT SignedMessageGuid
                FROM
                    ISDSOtherInfo
                WHERE
                    DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    Concept = 0 AND
                    SignedMessageGuid IS NOT NULL", conn);

			reader = command.ExecuteReader();
			while (reader.Read())
			{
				DeleteSignedMessage(new Guid(reader["SignedMessageGuid"].ToString()));
			}
			reader.Close();

			string whereID = "(SELECT ID FROM ISDSOtherInfo WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + "')";
			new System.Data.OleDb.OleDbCommand("DELETE FROM ISDSDeliveryInfo WHERE ID IN " + whereID, conn).ExecuteNonQuery();
			new System.Data.OleDb.OleDbCommand("DELETE FROM ISDSAttachment WHERE ID IN " + whereID, conn).ExecuteNonQuery();
			new System.Data.OleDb.OleDbCommand("DELETE FROM ISDSMessageEnvelopeInfo WHERE ID IN " + whereID, conn).ExecuteNonQuery();
			new System.Data.OleDb.OleDbCommand("DELETE FROM ISDSDM WHERE ID IN " + whereID, conn).ExecuteNonQuery();
			new System.Data.OleDb.OleDbCommand("DELETE FROM ISDSOtherInfo WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + "'", conn).ExecuteNonQuery();
		}

		public static ClientMessageInfo? GetMessageFromFileGuid(string fileGuid)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE ISDSOtherInfo.ID IN (SELECT ID FROM ISDSAttachment WHERE Guid = @fileGuid)", conn);
			command.Parameters.AddWithValue("@fileGuid", fileGuid);

			ClientMessageInfo[] messages = FillMessages(command);
			
			return (messages.Length == 0 ? default(ClientMessageInfo?) : messages[0]);
		}

		public static void UpdateFileSize(string fileGuid, int size)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSAttachment
                SET
                    [Size] = @size
                WHERE
                    [Guid] = @fileGuid", conn);

			command.Parameters.AddWithValue("@size", size);
			command.Parameters.AddWithValue("@fileGuid", fileGuid);
			SqlUpdate(command);
		}

		private static Guid? SaveISDSSignedZFOfile(byte[] signedMessage, Crypting crypting)
		{
			if (signedMessage != null)
			{
				return SaveSignedMessage(signedMessage, crypting);
			}
			return null;
		}

		private static void SaveISDSOtherInfo(ref ISDSOtherInfo oi)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"INSERT INTO ISDSOtherInfo (DataBoxGuid, IsReceivedNotSent, Concept, SignedMessageGuid, IsMarkedAsRead, EyeHole) VALUES (" +
"'" + oi.dataBoxGuid.ToString() + "'," +
Convert.ToInt32(oi.isReceivedNotSent).ToString() + "," +
Convert.ToInt32(oi.isConcept).ToString() + "," +
(!oi.signedMessageGuid.HasValue ? "NULL" : "'" + oi.signedMessageGuid.ToString() + "'") + "," +
Convert.ToInt32(oi.isMarkedAsRead).ToString() + "," +
Convert.ToInt32(oi.eyeHole).ToString() + ")", conn);

            command.ExecuteNonQuery();

			command = new System.Data.OleDb.OleDbCommand("SELECT @@IDENTITY", conn);
			oi.id = Convert.ToInt32(command.ExecuteScalar());
		}

		private static bool DeleteISDSOtherInfo(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                DELETE
                FROM
                    ISDSOtherInfo
                WHERE ID = " + id.ToString(), conn);

			return command.ExecuteNonQuery() == 1;
		}

		public static void SaveMessageToDB(byte[] signedMessage, DataBox databox, bool isReceived, ref ClientMessageInfo cmi, out bool invalid, out bool error)
		{
			invalid = error = true;
			Crypting crypting = new Crypting();

			System.Xml.XmlDocument xmlDoc = CertUtils.DecodeSignedMessage(signedMessage);
			if (xmlDoc != null)
			{
				System.Nullable<ISDS.ISDSDeliveredMessage> message = CertUtils.XmlDoc2Message(xmlDoc, cmi.otherInfo.isReceivedNotSent, out invalid, out error);

				if (message.HasValue)
				{
                    ISDS.ISDSDeliveredMessage m = message.Value;
                    SaveMessageToDB(m, isReceived, signedMessage, crypting, ref cmi);
					SaveUncryptedAttachmentsWhenDownloaded(m, databox, isReceived);
				}
				else
				{
					Logs.AddErrorLog(string.Format("SaveMessageToDB - message == null [DZ ID: {0}]", cmi.messageInfo.DM.ID));
				}
			}
			else
			{
				Logs.AddErrorLog(string.Format("SaveMessageToDB - xmlDocument == null [DZ ID: {0}]", cmi.messageInfo.DM.ID));
			}

			crypting.Clear();
		}

		public static void SaveMessageToDB(ISDS.ISDSDeliveredMessage message, bool isReceived, byte[] signedMessage, Crypting crypting, ref ClientMessageInfo cmi)
		{
            cmi.messageInfo = default(ISDS.ISDSMessageInfo);
			cmi.otherInfo.signedMessageGuid = SaveISDSSignedZFOfile(signedMessage, crypting);
			cmi.otherInfo.isMarkedAsRead = DataBox.MessageIsRead(isReceived, message.MessageEnvelope);

			SaveISDSOtherInfo(ref cmi.otherInfo);

			SaveISDSDM(message.MessageEnvelope.DM, cmi.otherInfo.id);
            cmi.messageInfo.DM = message.MessageEnvelope.DM;
			SaveISDSMessageEnvelopeInfo(message.MessageEnvelope.EnvelopeInfo, message.MessageEnvelope.Type, cmi.otherInfo.id);
            cmi.messageInfo.EnvelopeInfo = message.MessageEnvelope.EnvelopeInfo;
            cmi.messageInfo.Type = message.MessageEnvelope.Type;
			SaveISDSAttachments(message.DeliveredFiles, cmi.otherInfo.id, crypting, cmi.otherInfo.isConcept || !cmi.otherInfo.signedMessageGuid.HasValue);
		}

		public static void SaveEyeHoleMessageToDB(ISDS.ISDSMessageInfo message, ClientMessageInfo cmi)
		{
			SaveISDSOtherInfo(ref cmi.otherInfo);
			SaveISDSDM(message.DM, cmi.otherInfo.id);
			SaveISDSMessageEnvelopeInfo(message.EnvelopeInfo, message.Type, cmi.otherInfo.id);
		}

		private static void SaveUncryptedAttachmentsWhenDownloaded(ISDS.ISDSDeliveredMessage m, DataBox databox, bool isReceived)
		{
			if (databox.SaveAttachmentsToFolderWhenDownloaded && !string.IsNullOrEmpty(databox.SaveAttachmentsFolderPath))
			{
				DirectoryInfo parentFolder = new DirectoryInfo(databox.SaveAttachmentsFolderPath);
				if (!parentFolder.Exists)
				{
					try
					{
						parentFolder.Create();
					}
					catch (Exception ex)
					{
						Logs.AddErrorLog(string.Format("Slozka pro nekryptovane prilohy chybi a nelze ji vytvorit, \"{0}\", chyba: {1}", parentFolder.FullName, ex.Message));
						return;
					}
				}

				DirectoryInfo monthFolder = new DirectoryInfo(Path.Combine(parentFolder.FullName, string.Format("{0}-{1}", DateTime.Today.ToString("yyyy"), DateTime.Today.ToString("MM"))));
				if (!monthFolder.Exists)
				{
					try
					{
						monthFolder.Create();
					}
					catch (Exception ex)
					{
						Logs.AddErrorLog(string.Format("Nelze vytvorit slozku 'rok-mesic' pro nekryptovane prilohy datove schranky \"{0}\", chyba: {1}", monthFolder.FullName, ex.Message));
						return;
					}
				}

				DirectoryInfo targetFolder = new DirectoryInfo(Path.Combine(monthFolder.FullName, (isReceived ? "doručené" : "odeslané")));
				if (!targetFolder.Exists)
				{
					try
					{
						targetFolder.Create();
					}
					catch (Exception ex)
					{
						Logs.AddErrorLog(string.Format("Nelze vytvorit slozku \"{0}\" pro nekryptovane prilohy datove schranky \"{1}\", chyba: {2}", targetFolder.Name, targetFolder.FullName, ex.Message));
						return;
					}
				}

				SaveUncryptedMessageEnvelopeAndAttachments(m, targetFolder.FullName);
			}
		}

		private static void SaveUncryptedMessageEnvelopeAndAttachments(ISDS.ISDSDeliveredMessage m, string folderPath)
		{
			StringBuilder envelope = new StringBuilder();
			envelope.AppendLine(new string('-', 80));
			envelope.AppendLine(string.Format("Datová zpráva: {0}", m.MessageEnvelope.DM.ID));
			envelope.AppendLine(new string('-', 80));
			envelope.AppendLine();
			envelope.AppendLine(string.Format("  Předmět                   : {0}", m.MessageEnvelope.DM.Annotation));
			envelope.AppendLine();
			envelope.AppendLine(string.Format("  Odesílatel                : [{0}] {1}", m.MessageEnvelope.DM.IDSender, m.MessageEnvelope.DM.Sender));
			envelope.AppendLine(string.Format("  Příjemce                  : [{0}] {1}", m.MessageEnvelope.DM.IDRecipient, m.MessageEnvelope.DM.Recipient));
			envelope.AppendLine();
			envelope.AppendLine(string.Format("  Doručeno                  : {0}", (m.MessageEnvelope.EnvelopeInfo.AcceptanceTime.HasValue ? m.MessageEnvelope.EnvelopeInfo.AcceptanceTime.ToString() : "-")));
			envelope.AppendLine(string.Format("  Dodáno                    : {0}", (m.MessageEnvelope.EnvelopeInfo.DeliveryTime.HasValue ? m.MessageEnvelope.EnvelopeInfo.DeliveryTime.ToString() : "-")));
			envelope.AppendLine();
			envelope.AppendLine(string.Format("  Číslo jednací odesilatele : {0}", m.MessageEnvelope.DM.SenderRefNumber));
			envelope.AppendLine(string.Format("  Číslo jednací příjemce    : {0}", m.MessageEnvelope.DM.RecipientRefNumber));
			envelope.AppendLine();
			envelope.AppendLine(string.Format("  K rukám                   : {0}", m.MessageEnvelope.DM.ToHands));
			envelope.AppendLine(string.Format("  Pouze do vlastních rukou  : {0}", (m.MessageEnvelope.DM.PersonalDelivery.HasValue ? (m.MessageEnvelope.DM.PersonalDelivery.Value ? "ano" : "ne") : "ne")));
			envelope.AppendLine();
			envelope.AppendLine("  Přílohy:");
			envelope.AppendLine();

			if (m.DeliveredFiles.Files != null)
			{
				foreach (ISDS.tFilesArrayDmFileExtended file in m.DeliveredFiles.Files)
				{
					envelope.AppendLine(string.Format("\t{0} ({1})", file.dmFileDescr, StringUtils.FileSize(((byte[])file.Item).Length)));
				}
			}
			
			envelope.AppendLine();
			envelope.AppendLine(new string('-', 80));
			envelope.AppendLine("[" + DateTime.Now.ToString() + "] Uloženo automaticky aplikací Recomando.");

			string fileName = m.MessageEnvelope.DM.ID;

			FileInfo envelopeFile = new FileInfo(Path.Combine(folderPath, fileName + ".txt"));
			string filePath = "";
			try
			{
				filePath = envelopeFile.FullName;
				using (FileStream fs = envelopeFile.Open(FileMode.Create, FileAccess.Write))
				{
					using (StreamWriter sw = new StreamWriter(fs))
					{
						sw.Write(envelope);
					}
				}

				if (m.DeliveredFiles.Files != null)
				{
					foreach (ISDS.tFilesArrayDmFileExtended file in m.DeliveredFiles.Files)
					{
						if (!string.IsNullOrEmpty(file.dmFileDescr))
						{
							FileInfo attachmentFile = new FileInfo(Path.Combine(folderPath, fileName + "_" + Path.GetFileName(file.dmFileDescr)));
							filePath = attachmentFile.FullName;
							if (!IsInsideFolder(folderPath, filePath))
							{
								Logs.AddErrorLog(string.Format("Nelze zapsat soubor \"{0}\", cesta mimo slozku \"{1}\"", filePath, folderPath));
								continue;
							}
							using (FileStream fs = attachmentFile.Open(FileMode.Create, FileAccess.Write))
							{
								using (BinaryWriter bw = new BinaryWriter(fs))
								{
									bw.Write(((byte[])file.Item));
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logs.AddErrorLog(string.Format("Nelze zapsat soubor \"{0}\", chyba: {1}", filePath, ex.Message));
			}
		}

		private static bool IsInsideFolder(string folderPath, string filePath)
		{
			string root = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		public static int SaveConceptMessage(ISDS.ISDSDeliveredMessage message, Guid dataBoxGuid)
		{
			Crypting crypting = new Crypting();
			if (message.MessageEnvelope.DM.ID != "CONCEPT") { message.MessageEnvelope.DM.ID = "CONCEPT"; }
			if (message.MessageEnvelope.DM.IDRecipient == null) { message.MessageEnvelope.DM.IDRecipient = message.MessageEnvelope.DM.Recipient = message.MessageEnvelope.DM.RecipientAddress = message.MessageEnvelope.DM.RecipientIdent = message.MessageEnvelope.DM.RecipientRefNumber = string.Empty; }
			if (message.MessageEnvelope.DM.IDSender == null) { message.MessageEnvelope.DM.IDSender = message.MessageEnvelope.DM.Sender = message.MessageEnvelope.DM.SenderAddress = message.MessageEnvelope.DM.SenderIdent = message.MessageEnvelope.DM.SenderRefNumber = string.Empty; }

			ClientMessageInfo cmi = new ClientMessageInfo();

			cmi.otherInfo.dataBoxGuid = dataBoxGuid;
			cmi.otherInfo.isConcept = true;
			cmi.otherInfo.isReceivedNotSent = false;

			SaveMessageToDB(message, false, null, crypting, ref cmi);

			crypting.Clear();

			return cmi.otherInfo.id;
		}

		public static int UpdateConceptMessage(ISDS.ISDSDeliveredMessage message, Guid dataBoxGuid, int id)
		{
			DeleteMessageFromDB(id);

			if (message.MessageEnvelope.DM.ID != "CONCEPT") { message.MessageEnvelope.DM.ID = "CONCEPT"; }
			return SaveConceptMessage(message, dataBoxGuid);
		}

		public static void DeleteConceptMessage(int id)
		{
			DeleteMessageFromDB(id);
		}

		public static bool DeleteMessageFromDB(int id)
		{
			DeleteISDSAttachments(id);
			DeleteISDSMessageEnvelopeInfo(id);
			DeleteISDSDM(id);
			return DeleteISDSOtherInfo(id);
		}

		private static Guid SaveIntoAttachmentsFolder(tFilesArrayDmFile file, Crypting crypting)
		{
			return CryptedSave(((byte[])file.Item), crypting, AttachmentDirectory);
		}

		private static Guid SaveSignedMessage(byte[] signedMessage, Crypting crypting)
		{
			return CryptedSave(signedMessage, crypting, SignedMessageDirectory);
		}

		private static Guid CryptedSave(byte[] fileContent, Crypting crypting, string directoryName)
		{
			Guid fileName = Guid.NewGuid();

			if (!Directory.Exists(directoryName))
			{
				Directory.CreateDirectory(directoryName);
			}

			File.WriteAllBytes(
					Path.Combine(directoryName, fileName.ToString()),
					crypting.Encrypt(fileContent)
				);
			return fileName;
		}

		private static void DeleteAttachment(Guid guid)
		{
			try
			{
				File.Delete(Path.Combine(AttachmentDirectory, guid.ToString()));
			}
			catch (Exception) { }
		}

		private static void DeleteSignedMessage(Guid guid)
		{
			try
			{
				File.Delete(Path.Combine(SignedMessageDirectory, guid.ToString()));
			}
			catch (Exception) { }
		}

		public static int? GetMessageId(string id_isds, Guid dataBoxGuid, bool receivedNotSent)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT ISDSOtherInfo.ID
                FROM ISDSOtherInfo INNER JOIN
                    ISDSDM ON ISDSOtherInfo.ID = ISDSDM.ID
                WHERE ID_ISDS = @IdIsds AND
                    DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    IsReceivedNotSent " + (receivedNotSent ? "<> 0" : "= 0"), conn);
			command.Parameters.AddWithValue("@IdIsds", id_isds ?? string.Empty);
			object dbValue = command.ExecuteScalar();

			return dbValue == null ? default(int?) : Convert.ToInt32(dbValue);
		}
		
		public static int? GetCompleteMessageDBId(string isdsid, Guid guid, bool receivedNotSent, bool? eyeHole, out Guid? signedMessageGuid, out bool isMarkedAsRead)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
            SELECT ISDSOtherInfo.ID, ISDSOtherInfo.SignedMessageGuid, ISDSOtherInfo.IsMarkedAsRead
            FROM (ISDSOtherInfo INNER JOIN
                ISDSDM ON ISDSOtherInfo.ID = ISDSDM.ID) INNER JOIN
                ISDSMessageEnvelopeInfo ON ISDSOtherInfo.ID = ISDSMessageEnvelopeInfo.ID
            WHERE ID_ISDS = @IdIsds AND
                DataBoxGuid = '" + guid.ToString() + @"' AND
                IsReceivedNotSent " + (receivedNotSent ? "<> 0" : "= 0") + " AND " +
                (eyeHole.HasValue ? "EyeHole " + (eyeHole.Value ? "<> 0" : "= 0") + " AND " : "") +
                "MessageStatus < " + DataBox.SENT_MESSAGE, conn);
			command.Parameters.AddWithValue("@IdIsds", isdsid ?? string.Empty);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
			signedMessageGuid = null;
			isMarkedAsRead = false;
			if (reader.Read())
			{
				signedMessageGuid = (reader["SignedMessageGuid"] == DBNull.Value ? default(Guid?) : new Guid(reader["SignedMessageGuid"].ToString()));
				isMarkedAsRead = Convert.ToBoolean(reader["IsMarkedAsRead"]);
				int? result = (reader["ID"] == DBNull.Value ? default(int?) : Convert.ToInt32(reader["ID"]));
				reader.Close();
				return result;
			}

			reader.Close();
			return null;
		}

		private static void InsertDeliveryInfoEvent(int id, ISDS.ISDSEvent diEvent)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
				"INSERT INTO ISDSDeliveryInfo (ID" + (diEvent.Time.HasValue ? ", EventTime" : "") + ", EventDescription) VALUES (" +
				"@ID" + (diEvent.Time.HasValue ? ", @EventTime" : "") + ", @EventDescription)", conn);
			command.Parameters.AddWithValue("@ID", id);
			if (diEvent.Time.HasValue)
			{
				command.Parameters.Add("@EventTime", OleDbType.Date).Value = diEvent.Time;
			}
			command.Parameters.AddWithValue("@EventDescription", diEvent.Descr);

			command.ExecuteNonQuery();
		}

		public static void SaveDeliveryInfo(int id, ISDS.ISDSEvent[] events)
		{
			if (events.Length != GetNumOfDeliveryInfoEvents(id))
			{
				DeleteDeliveryInfo(id);

				foreach (ISDS.ISDSEvent diEvent in events)
				{
					InsertDeliveryInfoEvent(id, diEvent);
				}
			}
		}

		public static void DeleteDeliveryInfo(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                DELETE
                FROM
                    ISDSDeliveryInfo
                WHERE ID = " + id.ToString(), conn);

			command.ExecuteNonQuery();
		}

		public static int GetNumOfDeliveryInfoEvents(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT COUNT(ID)
                FROM
                    ISDSDeliveryInfo
                WHERE ID = " + id.ToString(), conn);

			return Convert.ToInt32(command.ExecuteScalar());
		}

		public static ISDS.ISDSEvent[] GetDeliveryInfo(int id)
		{
			List<ISDS.ISDSEvent> deliveryInfo = new List<ISDS.ISDSEvent>();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    ISDSDeliveryInfo
                WHERE ID = " + id.ToString(), conn);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				object eventTime = reader["EventTime"];

				ISDS.ISDSEvent di = new ISDS.ISDSEvent
				{
					Time = (eventTime.GetType() == typeof(System.DBNull) ? null : (System.Nullable<DateTime>)eventTime),
					Descr = reader["EventDescription"].ToString()
				};
				deliveryInfo.Add(di);
			}
			reader.Close();
			return deliveryInfo.ToArray();
		}
		public static int GetNumOfUnreadMessages(Guid dataBoxGuid)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT COUNT(*)
                FROM ISDSMessageEnvelopeInfo INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = @DataBoxGuid AND
                    (IsMarkedAsRead = 0 AND EyeHole = 0 OR EyeHole <> 0 AND MessageStatus = 4) AND
                    IsReceivedNotSent <> 0 AND
                    Concept = 0", conn);

			command.Parameters.AddWithValue("@DataBoxGuid", dataBoxGuid.ToString());
			return Convert.ToInt32(command.ExecuteScalar());
		}

		public static int GetNumOfDeliveredMessages(Guid dataBoxGuid)
		{
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT COUNT(*)
                FROM ISDSMessageEnvelopeInfo INNER JOIN
                     ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = @DataBoxGuid AND EyeHole <> 0 AND MessageStatus = 4", conn);

			command.Parameters.AddWithValue("@DataBoxGuid", dataBoxGuid.ToString());
			return Convert.ToInt32(command.ExecuteScalar());
		}

		public static int GetNumOfMessages(Guid dataBoxGuid, bool? unread = default(bool?), bool scrapped = false, bool concept = false, string customFolderGuid = null)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT COUNT(*)
                FROM ISDSMessageEnvelopeInfo INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND " +
                (unread.HasValue ? "IsMarkedAsRead " + (unread.Value ? "= 0" : "<> 0") + " AND " : "") +
                (!concept ? "IsReceivedNotSent <> 0 AND " : "") + @"
                    Scrapped " + (scrapped ? "<> 0" : "= 0") + @" AND
                    Concept " + (concept ? "<> 0" : "= 0") + @" AND
                    EyeHole = 0 AND
                    CustomFolderGuid " + (customFolderGuid != null ? "= @CustomFolderGuid" : "IS NULL"), conn);
			if (customFolderGuid != null)
			{
				command.Parameters.AddWithValue("@CustomFolderGuid", customFolderGuid);
			}

			return Convert.ToInt32(command.ExecuteScalar());
		}

		private static string ReaderObject2StringEmpty(object readerObject)
		{
			if (readerObject == null || readerObject == System.DBNull.Value)
				return String.Empty;
			return readerObject.ToString();
		}
		
		private static bool? ReaderObject2BoolNull(object readerObject)
		{
			if (readerObject == null || readerObject == System.DBNull.Value)
				return null;
			return Convert.ToBoolean(readerObject);
		}
		
		private static int ReaderObject2Int(object readerObject)
		{
			if (readerObject == null || readerObject == System.DBNull.Value)
				return 0;
			return Convert.ToInt32(readerObject);
		}
		
		private static ISDS.ISDSDM FillDataMessage(System.Data.OleDb.OleDbDataReader reader)
		{
			ISDS.ISDSDM dm = new ISDS.ISDSDM();
			dm.ID = reader["ID_ISDS"].ToString();
			dm.AmbiguousRecipient = ReaderObject2BoolNull(reader["AmbiguousRecipient"]);
			dm.Annotation = ReaderObject2StringEmpty(reader["Annotation"]);
			dm.IDRecipient = ReaderObject2StringEmpty(reader["IDRecipient"]);
			dm.IDSender = ReaderObject2StringEmpty(reader["IDSender"]);
			dm.LegalTitleLaw = ReaderObject2Int(reader["LegalTitleLaw"]);
			dm.LegalTitlePar = ReaderObject2StringEmpty(reader["LegalTitlePar"]);
			dm.LegalTitlePoint = ReaderObject2StringEmpty(reader["LegalTitlePoint"]);
			dm.LegalTitleSect = ReaderObject2StringEmpty(reader["LegalTitleSect"]);
			dm.LegalTitleYear = ReaderObject2Int(reader["LegalTitleYear"]);
			dm.PersonalDelivery = ReaderObject2BoolNull(reader["PersonalDelivery"]);
			dm.Recipient = ReaderObject2StringEmpty(reader["Recipient"]);
			dm.RecipientAddress = ReaderObject2StringEmpty(reader["RecipientAddress"]);
			dm.RecipientIdent = ReaderObject2StringEmpty(reader["RecipientIdent"]);
			dm.RecipientRefNumber = ReaderObject2StringEmpty(reader["RecipientRefNumber"]);
			dm.Sender = ReaderObject2StringEmpty(reader["Sender"]);
			dm.SenderAddress = ReaderObject2StringEmpty(reader["SenderAddress"]);
			dm.SenderIdent = ReaderObject2StringEmpty(reader["SenderIdent"]);
			dm.SenderRefNumber = ReaderObject2StringEmpty(reader["SenderRefNumber"]);
			dm.SenderType = ReaderObject2Int(reader["SenderType"]);
			dm.ToHands = ReaderObject2StringEmpty(reader["ToHands"]);
			dm.AllowSubstDelivery = ReaderObject2BoolNull(reader["AllowSubstDelivery"]);
			return dm;
		}

        private static ISDSOtherInfo FillOtherInfo(System.Data.OleDb.OleDbDataReader reader)
        {
            ISDSOtherInfo oi = new ISDSOtherInfo();
            oi.id = Convert.ToInt32(reader["ISDSOtherInfo.ID"]);
            oi.dataBoxGuid = new Guid(reader["DataBoxGuid"].ToString());
            oi.eyeHole = (bool)reader["EyeHole"];
            oi.isReceivedNotSent = (bool)reader["IsReceivedNotSent"];
            oi.scrapped = (bool)reader["Scrapped"];
            oi.isConcept = (bool)reader["Concept"];
            object signedMessageGuid = reader["SignedMessageGuid"];
            oi.signedMessageGuid = (signedMessageGuid == DBNull.Value) ? (Guid?)null : new Guid(signedMessageGuid.ToString());
            object customFolderGuid = reader["CustomFolderGuid"];
            oi.customFolderGuid = (customFolderGuid == DBNull.Value) ? (Guid?)null : new Guid(customFolderGuid.ToString());
            oi.readByUser = reader["ReadByUser"].ToString();
            oi.sentByUser = reader["SentByUser"].ToString();
            oi.note = reader["Note"] != System.DBNull.Value ? reader["Note"].ToString() : null;
            oi.isMarkedAsRead = (bool)reader["IsMarkedAsRead"];
            return oi;
        }

		private static ISDS.ISDSMessageEnvelopeInfo FillEnvelopeInfo(System.Data.OleDb.OleDbDataReader reader)
		{
			object acceptanceTime = reader["AcceptanceTime"];
			object deliveryTime = reader["DeliveryTime"];

			ISDS.ISDSMessageEnvelopeInfo envelopeInfo = new ISDS.ISDSMessageEnvelopeInfo
			{
				AcceptanceTime = (acceptanceTime.GetType() == typeof(System.DBNull)) ? null : (System.Nullable<System.DateTime>)acceptanceTime,
				DeliveryTime = (deliveryTime.GetType() == typeof(System.DBNull)) ? null : (System.Nullable<System.DateTime>)deliveryTime,
				AttachmentSize = Convert.ToInt32(reader["AttachmentSize"]),
				MessageStatus = reader["MessageStatus"].ToString()
			};
			return envelopeInfo;
		}

		public static ClientMessageInfo[] GetEyeHoleMessages(Guid dataBoxGuid)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = @DataBoxGuid AND
                    EyeHole <> 0", conn);

			command.Parameters.AddWithValue("@DataBoxGuid", dataBoxGuid.ToString());
			return FillMessages(command);
		}

		public static ClientMessageInfo[] GetSavedMessages(Guid dataBoxGuid, bool receivedNotSent, Guid? customFolderGuid)
		{
            return FillMessages(new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    IsReceivedNotSent " + (receivedNotSent ? "<> 0" : "= 0") + @" AND
                    Scrapped = 0 AND
                    Concept = 0 AND
                    EyeHole = 0 AND
                    CustomFolderGuid " + (customFolderGuid.HasValue ? " = '" + customFolderGuid.ToString() + "'" : "IS NULL"), conn));
		}

		public static ClientMessageInfo[] GetSavedMessages(Guid[] databoxesGuids, string searchText, bool received, bool sent, bool draft, bool trash, bool id_isds, bool subject, bool recipient, bool sender, bool ident, bool attachment, bool note, DateTime? from, DateTime? until)
		{
			string[] guids = new string[databoxesGuids.Length];
			for (int i = 0; i < databoxesGuids.Length; i++)
			{
				guids[i] = "'" + databoxesGuids[i].ToString() + "'";
			}

			StringBuilder stringSQL = new StringBuilder(
			@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE
                    DataBoxGuid IN (" + String.Join(", ", guids) + @")
                ");

			List<string> sqlConds = new List<string>();
			if (id_isds) sqlConds.Add("ID_ISDS LIKE (@SearchText)");
			if (subject) sqlConds.Add("Annotation LIKE (@SearchText)");
			if (recipient) sqlConds.Add("Recipient LIKE (@SearchText)");
			if (sender) sqlConds.Add("Sender LIKE (@SearchText)");
			if (ident)
			{
				sqlConds.Add("RecipientIdent LIKE (@SearchText)");
				sqlConds.Add("RecipientRefNumber LIKE (@SearchText)");
				sqlConds.Add("SenderIdent LIKE (@SearchText)");
				sqlConds.Add("SenderRefNumber LIKE (@SearchText)");
			}
			if (attachment) sqlConds.Add("ISDSOtherInfo.ID IN (SELECT ID FROM ISDSAttachment WHERE FileDescr LIKE (@SearchText))");
			if (note) sqlConds.Add("[Note] LIKE (@SearchText)");

			if (sqlConds.Count > 0)
			{
				stringSQL.Append(" AND (");
				for (int i = 0; i < sqlConds.Count; i++)
				{
					if (i > 0)
						stringSQL.Append(" OR ");
					stringSQL.Append(sqlConds[i]);
				}
				stringSQL.Append(")");
			}

			List<string> isConds = new List<string>();
			if (received) isConds.Add("IsReceivedNotSent <> 0 AND Concept = 0 AND Scrapped = 0");
			if (sent) isConds.Add("IsReceivedNotSent = 0 AND Concept = 0 AND Scrapped = 0");
			if (draft) isConds.Add("Concept <> 0 AND Scrapped = 0");
			if (trash) isConds.Add("Scrapped <> 0 AND Concept = 0");

			if (isConds.Count > 0)
			{
				stringSQL.Append(" AND (");
				for (int i = 0; i < isConds.Count; i++)
				{
					if (i > 0)
						stringSQL.Append(" OR ");
					stringSQL.Append(isConds[i]);
				}
				stringSQL.Append(")");
			}

			if (from.HasValue) stringSQL.Append(" AND AcceptanceTime >= @From");
			if (until.HasValue) stringSQL.Append(" AND AcceptanceTime < @Until");

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(stringSQL.ToString(), conn);
			if (id_isds || subject || recipient || sender || ident || attachment || note)
			{
				command.Parameters.AddWithValue("@SearchText", "%" + searchText + "%");
			}
			if (from.HasValue)
			{
				DateTime f = from.Value;
				command.Parameters.Add("@From", OleDbType.Date).Value = new DateTime(f.Year, f.Month, f.Day);
			}
			if (until.HasValue)
			{
				DateTime u = until.Value.AddDays(1.0);
				command.Parameters.Add("@Until", OleDbType.Date).Value = new DateTime(u.Year, u.Month, u.Day);
			}

			return FillMessages(command);
		}

		public static ClientMessageInfo[] GetSignedMessages(Guid dataBoxGuid)
		{
            return FillMessages(new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    MessageStatus < " + DataBox.SENT_MESSAGE, conn));
		}

		public static ClientMessageInfo[] GetScrappedMessages(Guid dataBoxGuid, Guid? customFolderGuid)
		{
            return FillMessages(new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    Scrapped <> 0 AND
                    CustomFolderGuid " + (customFolderGuid.HasValue ? " = '" + customFolderGuid.ToString() + "'" : "IS NULL"), conn));
		}

		public static ClientMessageInfo[] GetConceptMessages(Guid dataBoxGuid, Guid? customFolderGuid)
		{
            return FillMessages(new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = '" + dataBoxGuid.ToString() + @"' AND
                    Scrapped = 0 AND
                    Concept <> 0 AND
                    CustomFolderGuid " + (customFolderGuid.HasValue ? " = '" + customFolderGuid.ToString() + "'" : "IS NULL"), conn));
		}

		public static bool MoveMessageIntoCustomFolder(int id, Guid? customFolderGuid)
		{
			return new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    CustomFolderGuid = " + (customFolderGuid.HasValue ? "'" + customFolderGuid.ToString() + "'" : "NULL") + @"
                WHERE
                    ID = " + id.ToString(), conn).ExecuteNonQuery() > 0;
		}

		public static void RemoveMessagesFromCustomFolder(Guid customFolderGuid)
		{
			new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    CustomFolderGuid = NULL
                WHERE
                    CustomFolderGuid = '" + customFolderGuid.ToString() + @"'", conn).ExecuteNonQuery();
		}

		private static ClientMessageInfo[] FillMessages(System.Data.OleDb.OleDbCommand comm)
		{
			List<ClientMessageInfo> messages = new List<ClientMessageInfo>();

			System.Data.OleDb.OleDbDataReader reader = comm.ExecuteReader();

			while (reader.Read())
			{
				ISDS.ISDSMessageInfo messageInfo = new ISDS.ISDSMessageInfo
				{
					DM = FillDataMessage(reader),
					EnvelopeInfo = FillEnvelopeInfo(reader),
					Ordinal = -1,
					Type = reader["Type"] != DBNull.Value ? reader["Type"].ToString() : ""
				};

				ISDSOtherInfo otherInfo = FillOtherInfo(reader);

				ClientMessageInfo cmi = new ClientMessageInfo();
				cmi.messageInfo = messageInfo;
				cmi.otherInfo = otherInfo;

				messages.Add(cmi);
			}
			reader.Close();

			return messages.ToArray();
		}

		private static System.Data.OleDb.OleDbCommand GetSavedMessageCommand(int id)
		{
			return new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE ISDSOtherInfo.ID = " + id.ToString(), conn);
		}

        public static bool MessageStatusCanBeSetToRead(int id)
        {
            System.Data.OleDb.OleDbDataReader reader = GetSavedMessageCommand(id).ExecuteReader();

            reader.Read();

            int messageStatus = Convert.ToInt32(reader["MessageStatus"]);
            bool isReceivedMessage = (bool)reader["IsReceivedNotSent"];

            reader.Close();

            return (isReceivedMessage && (messageStatus != 7));
        }

		public static ISDS.ISDSDeliveredMessage GetSavedMessage(int id)
		{
			System.Data.OleDb.OleDbDataReader reader = GetSavedMessageCommand(id).ExecuteReader();

			reader.Read();

			ISDS.ISDSDM dm = FillDataMessage(reader);

			ISDS.ISDSMessageEnvelopeInfo envelopeInfo = FillEnvelopeInfo(reader);

			int dbID = Convert.ToInt32(reader["ISDSOtherInfo.ID"]);

			ISDS.ISDSMessageEnvelope messageEnvelope = new ISDS.ISDSMessageEnvelope();
			messageEnvelope.DM = dm;
			messageEnvelope.EnvelopeInfo = envelopeInfo;
			messageEnvelope.Type = reader["Type"] != DBNull.Value ? reader["Type"].ToString() : "";

			reader.Close();
            
			return new ISDS.ISDSDeliveredMessage
			{
				MessageEnvelope = messageEnvelope,
				DeliveredFiles = GetDeliveredFiles(dbID)
			};
		}

		public static ISDS.ISDSDeliveredFiles GetDeliveredFiles(int messageId)
		{
			return new ISDS.ISDSDeliveredFiles {Files = GetAttachmentFiles(messageId)};
		}

		public static ISDS.tFilesArrayDmFileExtended[] GetAttachmentFiles(int messageId)
		{
			List<ISDS.tFilesArrayDmFileExtended> attachments = new List<ISDS.tFilesArrayDmFileExtended>();

			if (opened)
			{
				System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    ISDSAttachment
                WHERE ID = @ID", conn);

				command.Parameters.AddWithValue("@ID", messageId);
				using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						ISDS.tFilesArrayDmFileExtended attachment = new ISDS.tFilesArrayDmFileExtended();
						attachment.dmFileDescr = (string)reader["FileDescr"];
						attachment.dmFileMetaType = (tFilesArrayDmFileDmFileMetaType)Enum.Parse(typeof(tFilesArrayDmFileDmFileMetaType), (string)reader["FileMetaType"]);
						attachment.dmFormat = (reader["Format"] != DBNull.Value ? (string)reader["Format"] : null);
						attachment.dmMimeType = (string)reader["MIMEType"];
						attachment.dmFileGuid = (string)reader["Guid"];
						attachment.isSigned = (bool)reader["Signed"];
						attachment.size = (reader["Size"] != DBNull.Value ? (int)reader["Size"] : 0);

						attachments.Add(attachment);
					}
				}
			}
			return attachments.ToArray();
		}

		/// <summary>
		/// The message's attachments whose files are in AttachmentDirectory (a message with a signed copy keeps its
		/// attachments in that copy instead); saved[i] tells it of the i-th attachment, the array grows when too short.
		/// </summary>
		public static ISDS.tFilesArrayDmFileExtended[] GetSavedMessageFiles(int messageId, ref bool[] saved)
		{
			ISDS.tFilesArrayDmFileExtended[] files = GetAttachmentFiles(messageId);
			if (saved == null || saved.Length < files.Length)
				saved = new bool[files.Length];
			List<ISDS.tFilesArrayDmFileExtended> savedFiles = new List<ISDS.tFilesArrayDmFileExtended>();
			for (int i = 0; i < files.Length; i++)
			{
				if (saved[i] = File.Exists(Path.Combine(AttachmentDirectory, files[i].dmFileGuid)))
					savedFiles.Add(files[i]);
			}
			return savedFiles.ToArray();
		}

		public static ISDS.tFilesArrayDmFileExtended[] GetAttachmentsOfConceptsAndNotYetDownloadedSentMessages(Guid dataBoxGuid)
		{
			List<ISDS.tFilesArrayDmFileExtended> attachments = new List<ISDS.tFilesArrayDmFileExtended>();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT *
                FROM
                    ISDSAttachment
                WHERE ID IN (SELECT ID FROM ISDSOtherInfo WHERE DataBoxGuid = @DataBoxGuid AND SignedMessageGuid IS NULL AND (Concept <> 0 OR IsReceivedNotSent = 0))", conn);

			command.Parameters.AddWithValue("@DataBoxGuid", dataBoxGuid.ToString());
			using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					ISDS.tFilesArrayDmFileExtended attachment = new ISDS.tFilesArrayDmFileExtended();
					attachment.dmFileDescr = (string)reader["FileDescr"];
					attachment.dmFileMetaType = (tFilesArrayDmFileDmFileMetaType)Enum.Parse(typeof(tFilesArrayDmFileDmFileMetaType), (string)reader["FileMetaType"]);
					attachment.dmFormat = (reader["Format"] != DBNull.Value ? (string)reader["Format"] : null);
					attachment.dmMimeType = (string)reader["MIMEType"];
					attachment.dmFileGuid = (string)reader["Guid"];
					attachment.isSigned = (bool)reader["Signed"];
					attachment.size = (reader["Size"] != DBNull.Value ? (int)reader["Size"] : 0);

					attachments.Add(attachment);
				}
			}

			return attachments.ToArray();
		}

		public static void SetMessageStatus(string id_isds, Guid guid, bool receivedNotSent, int newStatus)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE ISDSMessageEnvelopeInfo
                SET MessageStatus = " + newStatus.ToString() + @"
                WHERE
                    ID IN (SELECT ISDSOtherInfo.ID FROM 
                               ISDSDM INNER JOIN
                               ISDSOtherInfo ON ISDSDM.ID = ISDSOtherInfo.ID
                           WHERE
                               ID_ISDS = @IdIsds AND
                               IsReceivedNotSent " + (receivedNotSent ? "<> 0" : "= 0") + @" AND
                               DataBoxGuid = '" + guid.ToString() + "')", conn);
			command.Parameters.AddWithValue("@IdIsds", id_isds ?? string.Empty);
			command.ExecuteNonQuery();
		}
		
		public static int GetMessageStatus(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT MessageStatus
                FROM ISDSMessageEnvelopeInfo
                WHERE
                    ID = @Id", conn);
			command.Parameters.AddWithValue("@Id", id);
			return Convert.ToInt32(command.ExecuteScalar());
		}

		public static void SetMessage(string id_isds, Guid guid, bool receivedNotSent, ISDS.ISDSMessageEnvelopeInfo envelopeInfo, string type)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE ISDSMessageEnvelopeInfo
                SET MessageStatus = @MessageStatus" + (envelopeInfo.DeliveryTime.HasValue ? ", DeliveryTime = @DeliveryTime" : "") + (envelopeInfo.AcceptanceTime.HasValue ? ", AcceptanceTime = @AcceptanceTime" : "") + @",
                    Type = @Type
                WHERE
                    ID IN (SELECT ISDSOtherInfo.ID FROM 
                               ISDSDM INNER JOIN
                               ISDSOtherInfo ON ISDSDM.ID = ISDSOtherInfo.ID
                           WHERE
                               ID_ISDS = @IdIsds AND
                               IsReceivedNotSent " + (receivedNotSent ? "<> 0" : "= 0") + @" AND
                               DataBoxGuid = '" + guid.ToString() + @"')", conn);

			command.Parameters.AddWithValue("@MessageStatus", byte.Parse(envelopeInfo.MessageStatus));

			if (envelopeInfo.DeliveryTime.HasValue)
			{
				command.Parameters.Add("@DeliveryTime", System.Data.OleDb.OleDbType.Date).Value = envelopeInfo.DeliveryTime;
			}

			if (envelopeInfo.AcceptanceTime.HasValue)
			{
				command.Parameters.Add("@AcceptanceTime", System.Data.OleDb.OleDbType.Date).Value = envelopeInfo.AcceptanceTime;
			}

			if (type != null)
			{
				command.Parameters.AddWithValue("@Type", type);
			}
			else
			{
				command.Parameters.AddWithValue("@Type", DBNull.Value);
			}

			command.Parameters.AddWithValue("@IdIsds", id_isds ?? string.Empty);

			command.ExecuteNonQuery();
		}

		public static void SetMessageScrappState(int id, bool scrapped)
		{
			new System.Data.OleDb.OleDbCommand(
@"
                UPDATE ISDSOtherInfo
                SET Scrapped = " + Convert.ToInt32(scrapped).ToString() + @",
                    CustomFolderGuid = NULL
                WHERE
                    ID = " + id.ToString(), conn).ExecuteNonQuery();
		}

		public static void SetMessageAsDownloaded(string messageId, Guid guid)
		{
			SetMessageStatus(messageId, guid, true, 7);
		}

		public static void SetMessageSentByUser(int id, string sentByUser)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    SentByUser = @SentByUser
                WHERE
                    ID = @ID", conn);

			command.Parameters.AddWithValue("@SentByUser", sentByUser);
			command.Parameters.AddWithValue("@ID", id);
			SqlUpdate(command);
		}

		public static void SetMessageReadByUser(int id, string readByUser)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    ReadByUser = @ReadByUser,
                    IsMarkedAsRead = 1
                WHERE
                    ID = @ID AND EyeHole = 0", conn);

			command.Parameters.AddWithValue("@ReadByUser", readByUser);
			command.Parameters.AddWithValue("@ID", id);
			SqlUpdate(command);
		}

		public static void SetMessageIsRead(int id)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    IsMarkedAsRead = 1
                WHERE
                    ID = @ID", conn);

			command.Parameters.AddWithValue("@ID", id);
			SqlUpdate(command);
		}

		public static void GetMessageOwnAttributes(int id, out string readByUser, out string sentByUser, out string note)
		{
			readByUser = sentByUser = note = null;

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT ReadByUser, SentByUser, [Note]
                FROM
                    ISDSOtherInfo
                WHERE
                    ID = @ID", conn);

			command.Parameters.AddWithValue("@ID", id);
			using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
			{
				if (reader.Read())
				{
					readByUser = reader["ReadByUser"].ToString();
					sentByUser = reader["SentByUser"].ToString();
					note = reader["Note"].ToString();
				}
			}
		}

		public static void SetMessageAuthor(int id, string authorName, string strUserType)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    MessageAuthorName = @AuthorName, MessageAuthorUserType = @StrUserType
                WHERE
                    ID = @ID");

			command.Parameters.AddWithValue("@AuthorName", authorName);
			command.Parameters.AddWithValue("@StrUserType", strUserType);
			command.Parameters.AddWithValue("@ID", id);

			foreach (System.Data.OleDb.OleDbParameter param in command.Parameters)
			{
				if (param.Value == null)
				{
					param.Value = System.DBNull.Value;
				}
			}

			SqlUpdate(command);
		}

		public static void GetMessageAuthor(int id, out string authorName, out string strUserType)
		{
			authorName = strUserType = null;

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
            SELECT MessageAuthorName, MessageAuthorUserType
            FROM ISDSOtherInfo
            WHERE ID = @ID");
			command.Parameters.AddWithValue("@ID", id);
			DataTable authorTable = SqlSelect(command);
			if (authorTable.Rows.Count == 1)
			{
				authorName = (authorTable.Rows[0]["MessageAuthorName"] != DBNull.Value ? authorTable.Rows[0]["MessageAuthorName"].ToString() : null);
				strUserType = (authorTable.Rows[0]["MessageAuthorUserType"] != DBNull.Value ? authorTable.Rows[0]["MessageAuthorUserType"].ToString() : null);
			}
		}

		public static void SetMessageNote(int id, string note)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                UPDATE
                    ISDSOtherInfo
                SET
                    [Note] = @Note
                WHERE
                    ID = @ID");

			command.Parameters.AddWithValue("@Note", note);
			command.Parameters.AddWithValue("@ID", id);

			foreach (System.Data.OleDb.OleDbParameter param in command.Parameters)
			{
				if (param.Value == null)
				{
					param.Value = System.DBNull.Value;
				}
			}

			SqlUpdate(command);
		}

		public static DataTable SelectMessageNotesNotNull()
		{
			return SqlSelect(new System.Data.OleDb.OleDbCommand(
@"
                SELECT
                    DISTINCT [Note]
                FROM
                    ISDSOtherInfo
                WHERE
                    [Note] IS NOT NULL
                ORDER BY
                    [Note]
                "));
		}

		public static string[] GetSentNotDeliveredMessagesIdIsdsOlderThan(Guid dataBoxGuid, DateTime acceptanceTime)
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
@"
                SELECT ID_ISDS
                FROM
                    (ISDSDM INNER JOIN
                    ISDSMessageEnvelopeInfo ON ISDSDM.ID = ISDSMessageEnvelopeInfo.ID) INNER JOIN
                    ISDSOtherInfo ON ISDSMessageEnvelopeInfo.ID = ISDSOtherInfo.ID
                WHERE DataBoxGuid = @DataBoxGuid AND
                    IsReceivedNotSent = 0 AND
                    Scrapped = 0 AND
                    Concept = 0 AND
                    MessageStatus < 7 AND
                    AcceptanceTime < @AcceptanceTime", conn);

			command.Parameters.AddWithValue("@DataBoxGuid", dataBoxGuid.ToString());
			command.Parameters.AddWithValue("@AcceptanceTime", acceptanceTime);

			List<string> messages = new List<string>();

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				messages.Add(reader["ID_ISDS"].ToString());
			}
			reader.Close();

			return messages.ToArray();
		}

		protected static DataTable SqlSelect(System.Data.OleDb.OleDbCommand cmd)
		{
			cmd.Connection = conn;
			DataSet ds = new DataSet();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
			da.Fill(ds);
			return ds.Tables[0];
		}

		private static int SqlNonQuery(System.Data.OleDb.OleDbCommand cmd)
		{
			cmd.Connection = conn;
			return cmd.ExecuteNonQuery();
		}

		protected static int SqlInsert(System.Data.OleDb.OleDbCommand cmd)
		{
			return SqlNonQuery(cmd);
		}

		protected static int SqlInsert(System.Data.OleDb.OleDbCommand cmd, out int Identity)
		{
			int rslt = SqlNonQuery(cmd);
			System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand("SELECT @@IDENTITY", conn);
			Identity = (int)cmd1.ExecuteScalar();
			return rslt;
		}

		protected static int SqlUpdate(System.Data.OleDb.OleDbCommand cmd)
		{
			return SqlNonQuery(cmd);
		}

		protected static int SqlDelete(System.Data.OleDb.OleDbCommand cmd)
		{
			return SqlNonQuery(cmd);
		}

		public static void UpdateDataBase_v1_1_0()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
				"SELECT TOP 1 * FROM ISDSOtherInfo", conn
			);
			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(command);
			System.Data.DataSet dataSet = new System.Data.DataSet();

			adapter.Fill(dataSet);

			if (!ColumnExists(dataSet.Tables[0], "CustomFolderGuid"))
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD CustomFolderGuid TEXT(36)
                    ", conn).ExecuteNonQuery();
			}
		}

		public static void UpdateDataBase_v1_2_0()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(
				"SELECT TOP 1 * FROM ISDSMessageEnvelopeInfo", conn
			);
			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(command);
			System.Data.DataSet dataSet = new System.Data.DataSet();

			adapter.Fill(dataSet);

			if (!ColumnExists(dataSet.Tables[0], "Type"))
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSMessageEnvelopeInfo
                    ADD [Type] TEXT(1) NULL
                    ", conn).ExecuteNonQuery();
			}
		}

		public static void UpdateDataBase_v2_0_6()
		{
			if (conn.GetSchema("Tables", new string[] { null, null, "ISDSDatabaseUpdates" }).Rows.Count == 0)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                CREATE TABLE [ISDSDatabaseUpdates]([Version] Int NOT NULL)
                ", conn).ExecuteNonQuery();

				new System.Data.OleDb.OleDbCommand(
@"
                INSERT INTO [ISDSDatabaseUpdates]([Version]) VALUES (1)
                ", conn).ExecuteNonQuery();
			}

			if (GetDatabaseVersion() == 1)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                ALTER TABLE ISDSDeliveryInfo ALTER EventDescription MEMO NULL
                ", conn).ExecuteNonQuery();

				SetDatabaseVersion(2);
			}
		}

		public static void UpdateDataBase_v2_1_0()
		{
			if (GetDatabaseVersion() == 2)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [SentByUser] TEXT
                    ", conn).ExecuteNonQuery();
                new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [ReadByUser] TEXT
                    ", conn).ExecuteNonQuery();

				SetDatabaseVersion(3);
			}
		}

		public static void UpdateDataBase_v2_1_3()
		{
			if (GetDatabaseVersion() == 3)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [MessageAuthorName] TEXT
                    ", conn).ExecuteNonQuery();
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [MessageAuthorUserType] TEXT
                    ", conn).ExecuteNonQuery();

				SetDatabaseVersion(4);
			}
		}

		public static void UpdateDataBase_v3_0_0()
		{
			if (GetDatabaseVersion() == 4)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [Note] Nvarchar(255) NULL
                    ", conn).ExecuteNonQuery();

				SetDatabaseVersion(5);
			}
		}

		public static void UpdateDataBase_v3_1_0()
		{
			if (GetDatabaseVersion() == 5)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [IsMarkedAsRead] Bit DEFAULT 0
                    ", conn).ExecuteNonQuery();

				System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(
@"
                    SELECT ID, MessageStatus
                    FROM ISDSMessageEnvelopeInfo", conn);

				using (System.Data.OleDb.OleDbDataReader reader = com.ExecuteReader())
				{
					while (reader.Read())
					{
						int id = Convert.ToInt32(reader["ID"]);
						int messageStatus = Convert.ToInt32(reader["MessageStatus"]);
						bool isRead = (messageStatus == 7 || messageStatus == 9 || messageStatus == 10);

						System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand(
@"
                        UPDATE ISDSOtherInfo
                        SET IsMarkedAsRead = @p1
                        WHERE ID = @p2", conn);

						comm.Parameters.AddWithValue("@p1", isRead);
						comm.Parameters.AddWithValue("@p2", id);
						comm.ExecuteNonQuery();
					}
					reader.Close();
				}

				SetDatabaseVersion(6);
			}
		}

		public static void UpdateDataBase_v3_5_0()
		{
			if (GetDatabaseVersion() == 6)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSOtherInfo
                    ADD [EyeHole] Bit DEFAULT 0
                    ", conn).ExecuteNonQuery();

				SetDatabaseVersion(7);
			}
		}

		public static void UpdateDataBase_v3_6_0()
		{
			if (GetDatabaseVersion() == 7)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSAttachment
                    ADD [Size] INTEGER", conn).ExecuteNonQuery();

				SetDatabaseVersion(8);
			}
		}

		public static void UpdateDataBase_v3_8_0()
		{
			if (GetDatabaseVersion() == 8)
			{
				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSMessageEnvelopeInfo
                    ALTER [AttachmentSize] INTEGER", conn).ExecuteNonQuery();

				new System.Data.OleDb.OleDbCommand(
@"
                    ALTER TABLE ISDSMessageEnvelopeInfo
                    ADD [IsVoDZ] Bit DEFAULT 0", conn).ExecuteNonQuery();

				SetDatabaseVersion(9);
			}
		}

		private static int GetDatabaseVersion()
		{
			return (int)new System.Data.OleDb.OleDbCommand("SELECT TOP 1 Version FROM ISDSDatabaseUpdates", conn).ExecuteScalar();
		}

		private static void SetDatabaseVersion(int version)
		{
			new System.Data.OleDb.OleDbCommand(
@"
                UPDATE [ISDSDatabaseUpdates] SET Version = " + version.ToString() + @"
                ", conn).ExecuteNonQuery();
		}

		private static bool ColumnExists(System.Data.DataTable Table, string ColumnName)
		{
			bool TestResult = false;

			foreach (System.Data.DataColumn Column in Table.Columns)
			{
				if (Column.ColumnName == ColumnName)
				{
					TestResult = true;
					break;
				}
			}

			return TestResult;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		public ISDSDBDataSet()
		{
			BeginInit();
			InitClass();
			CollectionChangeEventHandler value = SchemaChanged;
			((DataSet)this).Tables.CollectionChanged += value;
			((DataSet)this).Relations.CollectionChanged += value;
			EndInit();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected ISDSDBDataSet(SerializationInfo info, StreamingContext context)
			: base(info, context, false)
		{
			if (IsBinarySerialized(info, context))
			{
				InitVars(initTable: false);
				CollectionChangeEventHandler value = SchemaChanged;
				base.Tables.CollectionChanged += value;
				base.Relations.CollectionChanged += value;
				return;
			}
			string s = (string)info.GetValue("XmlSchema", typeof(string));
			if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				DataSet dataSet = new DataSet();
				dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(s)));
				if (dataSet.Tables["DataMessages"] != null)
				{
					base.Tables.Add(new DataMessagesDataTable(dataSet.Tables["DataMessages"]));
				}
				DataSetName = dataSet.DataSetName;
				Prefix = dataSet.Prefix;
				Namespace = dataSet.Namespace;
				Locale = dataSet.Locale;
				CaseSensitive = dataSet.CaseSensitive;
				EnforceConstraints = dataSet.EnforceConstraints;
				Merge(dataSet, false, MissingSchemaAction.Add);
				InitVars();
			}
			else
			{
				ReadXmlSchema(new XmlTextReader(new StringReader(s)));
			}
			GetSerializationData(info, context);
			CollectionChangeEventHandler value2 = SchemaChanged;
			base.Tables.CollectionChanged += value2;
			base.Relations.CollectionChanged += value2;
		}

		[Browsable(false)]
		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataMessagesDataTable DataMessages
		{
			get
			{
				return tableDataMessages;
			}
		}

		[Browsable(true)]
		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get
			{
				return _schemaSerializationMode;
			}
			set
			{
				_schemaSerializationMode = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables
		{
			get
			{
				return base.Tables;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations
		{
			get
			{
				return base.Relations;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected override void InitializeDerivedDataSet()
		{
			BeginInit();
			InitClass();
			EndInit();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		public override DataSet Clone()
		{
			ISDSDBDataSet obj = (ISDSDBDataSet)base.Clone();
			obj.InitVars();
			obj.SchemaSerializationMode = SchemaSerializationMode;
			return obj;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				Reset();
				DataSet dataSet = new DataSet();
				dataSet.ReadXml(reader);
				if (dataSet.Tables["DataMessages"] != null)
				{
					base.Tables.Add(new DataMessagesDataTable(dataSet.Tables["DataMessages"]));
				}
				DataSetName = dataSet.DataSetName;
				Prefix = dataSet.Prefix;
				Namespace = dataSet.Namespace;
				Locale = dataSet.Locale;
				CaseSensitive = dataSet.CaseSensitive;
				EnforceConstraints = dataSet.EnforceConstraints;
				Merge(dataSet, false, MissingSchemaAction.Add);
				InitVars();
			}
			else
			{
				ReadXml(reader);
				InitVars();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream memoryStream = new MemoryStream();
			WriteXmlSchema(new XmlTextWriter(memoryStream, null));
			memoryStream.Position = 0L;
			return XmlSchema.Read(new XmlTextReader(memoryStream), null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		internal void InitVars()
		{
			InitVars(initTable: true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		internal void InitVars(bool initTable)
		{
			tableDataMessages = (DataMessagesDataTable)base.Tables["DataMessages"];
			if (initTable && tableDataMessages != null)
			{
				tableDataMessages.InitVars();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		private void InitClass()
		{
			base.DataSetName = "ISDSDBDataSet";
			base.Prefix = "";
			base.Namespace = "http://tempuri.org/ISDSDBDataSet.xsd";
			base.EnforceConstraints = true;
			SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			tableDataMessages = new DataMessagesDataTable();
			base.Tables.Add(tableDataMessages);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		private bool ShouldSerializeDataMessages()
		{
			return false;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				InitVars();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			ISDSDBDataSet iSDSDBDataSet = new ISDSDBDataSet();
			XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
			XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
			XmlSchemaAny item = new XmlSchemaAny();
			item.Namespace = iSDSDBDataSet.Namespace;
			xmlSchemaSequence.Items.Add(item);
			xmlSchemaComplexType.Particle = xmlSchemaSequence;
			XmlSchema schemaSerializable = iSDSDBDataSet.GetSchemaSerializable();
			if (xs.Contains(schemaSerializable.TargetNamespace))
			{
				MemoryStream memoryStream = new MemoryStream();
				MemoryStream memoryStream2 = new MemoryStream();
				try
				{
					schemaSerializable.Write(memoryStream);
					IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
					while (enumerator.MoveNext())
					{
						XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
						memoryStream2.SetLength(0L);
						xmlSchema.Write(memoryStream2);
						if (memoryStream.Length != memoryStream2.Length)
						{
							continue;
						}
						memoryStream.Position = 0L;
						memoryStream2.Position = 0L;
						do
						{
							if (memoryStream.Position == memoryStream.Length)
							{
								break;
							}
						}
						while (memoryStream.ReadByte() == memoryStream2.ReadByte());
						if (memoryStream.Position == memoryStream.Length)
						{
							return xmlSchemaComplexType;
						}
					}
				}
				finally
				{
					if (memoryStream != null)
					{
						memoryStream.Close();
					}
					if (memoryStream2 != null)
					{
						((IDisposable)memoryStream2).Dispose();
					}
				}
			}
			xs.Add(schemaSerializable);
			return xmlSchemaComplexType;
		}
	}
}
