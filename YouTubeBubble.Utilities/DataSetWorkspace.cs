using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace YouTubeBubble.Utilities
{
	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[HelpKeyword("vs.data.DataSet")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlRoot("DataSetWorkspace")]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[ToolboxItem(true)]
	public class DataSetWorkspace : DataSet
	{
		private MdiChildrenDataTable tableMdiChildren;

		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DebuggerNonUserCode]
		public MdiChildrenDataTable MdiChildren
		{
			get
			{
				return tableMdiChildren;
			}
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables
		{
			get
			{
				return base.Tables;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DebuggerNonUserCode]
		public new DataRelationCollection Relations
		{
			get
			{
				return base.Relations;
			}
		}

		[DebuggerNonUserCode]
		public DataSetWorkspace()
		{
			BeginInit();
			InitClass();
			CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			EndInit();
		}

		[DebuggerNonUserCode]
		protected DataSetWorkspace(SerializationInfo info, StreamingContext context)
			: base(info, context, false)
		{
			if (IsBinarySerialized(info, context))
			{
				InitVars(false);
				CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
				Tables.CollectionChanged += schemaChangedHandler;
				Relations.CollectionChanged += schemaChangedHandler;
				return;
			}
			string s = (string)info.GetValue("XmlSchema", typeof(string));
			if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				DataSet dataSet = new DataSet();
				dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(s)));
				if (dataSet.Tables["MdiChildren"] != null)
				{
					base.Tables.Add(new MdiChildrenDataTable(dataSet.Tables["MdiChildren"]));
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
			CollectionChangeEventHandler schemaChangedHandler1 = SchemaChanged;
			base.Tables.CollectionChanged += schemaChangedHandler1;
			Relations.CollectionChanged += schemaChangedHandler1;
		}

		[DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet()
		{
			BeginInit();
			InitClass();
			EndInit();
		}

		[DebuggerNonUserCode]
		public override DataSet Clone()
		{
			DataSetWorkspace dataSetWorkspace = (DataSetWorkspace)base.Clone();
			dataSetWorkspace.InitVars();
			dataSetWorkspace.SchemaSerializationMode = SchemaSerializationMode;
			return dataSetWorkspace;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				Reset();
				DataSet dataSet = new DataSet();
				dataSet.ReadXml(reader);
				if (dataSet.Tables["MdiChildren"] != null)
				{
					base.Tables.Add(new MdiChildrenDataTable(dataSet.Tables["MdiChildren"]));
				}
				DataSetName = dataSet.DataSetName;
				Prefix = dataSet.Prefix;
				Namespace = dataSet.Namespace;
				Locale = dataSet.Locale;
				CaseSensitive = dataSet.CaseSensitive;
				EnforceConstraints = dataSet.EnforceConstraints;
				Merge(dataSet, false, MissingSchemaAction.Add);
				InitVars();
				return;
			}
			ReadXml(reader);
			InitVars();
		}

		[DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream memoryStream = new MemoryStream();
			WriteXmlSchema(new XmlTextWriter(memoryStream, null));
			memoryStream.Position = 0L;
			return XmlSchema.Read(new XmlTextReader(memoryStream), null);
		}

		[DebuggerNonUserCode]
		internal void InitVars()
		{
			InitVars(true);
		}

		[DebuggerNonUserCode]
		internal void InitVars(bool initTable)
		{
			tableMdiChildren = (MdiChildrenDataTable)base.Tables["MdiChildren"];
			if (initTable && tableMdiChildren != null)
			{
				tableMdiChildren.InitVars();
			}
		}

		[DebuggerNonUserCode]
		private void InitClass()
		{
			DataSetName = "DataSetWorkspace";
			Prefix = "";
			Namespace = "http://tempuri.org/DataSetWorkspace.xsd";
			EnforceConstraints = true;
			SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			tableMdiChildren = new MdiChildrenDataTable();
			base.Tables.Add(tableMdiChildren);
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeMdiChildren()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				InitVars();
			}
		}

		[DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			DataSetWorkspace dataSetWorkspace = new DataSetWorkspace();
			XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
			XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
			xs.Add(dataSetWorkspace.GetSchemaSerializable());
			xmlSchemaSequence.Items.Add(new XmlSchemaAny
			{
				Namespace = dataSetWorkspace.Namespace
			});
			xmlSchemaComplexType.Particle = xmlSchemaSequence;
			return xmlSchemaComplexType;
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[Serializable]
		public class MdiChildrenDataTable : DataTable, IEnumerable
		{
			private DataColumn columnform_type;

			private DataColumn columnlocation_x;

			private DataColumn columnlocation_y;

			private DataColumn columnwidth;

			private DataColumn columnheight;

			private DataColumn columnwindow_state;

			private DataColumn columnapi_function;

			private DataColumn columnview_mode;

			private DataColumn columnsort_column;

			private DataColumn columnsort_order;

			private DataColumn columntag;

			private DataColumn columnuser;

			private DataColumn columntime_range;

			private DataColumn columnplaylist_id;

			private DataColumn columncategory_id;

			private DataColumn columncurrent_page;

			private DataColumn columnvideo_id;

			private DataColumn columntitle;

			private DataColumn columnauthor;

			private DataColumn columnurl;

			private DataColumn columntags;

			[DebuggerNonUserCode]
			public DataColumn form_typeColumn
			{
				get
				{
					return columnform_type;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn location_xColumn
			{
				get
				{
					return columnlocation_x;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn location_yColumn
			{
				get
				{
					return columnlocation_y;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn widthColumn
			{
				get
				{
					return columnwidth;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn heightColumn
			{
				get
				{
					return columnheight;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn window_stateColumn
			{
				get
				{
					return columnwindow_state;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn api_functionColumn
			{
				get
				{
					return columnapi_function;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn view_modeColumn
			{
				get
				{
					return columnview_mode;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn sort_columnColumn
			{
				get
				{
					return columnsort_column;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn sort_orderColumn
			{
				get
				{
					return columnsort_order;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn tagColumn
			{
				get
				{
					return columntag;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn userColumn
			{
				get
				{
					return columnuser;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn time_rangeColumn
			{
				get
				{
					return columntime_range;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn playlist_idColumn
			{
				get
				{
					return columnplaylist_id;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn category_idColumn
			{
				get
				{
					return columncategory_id;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn current_pageColumn
			{
				get
				{
					return columncurrent_page;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn video_idColumn
			{
				get
				{
					return columnvideo_id;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn titleColumn
			{
				get
				{
					return columntitle;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn authorColumn
			{
				get
				{
					return columnauthor;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn urlColumn
			{
				get
				{
					return columnurl;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn tagsColumn
			{
				get
				{
					return columntags;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			public MdiChildrenRow this[int index]
			{
				get
				{
					return (MdiChildrenRow)base.Rows[index];
				}
			}

			public event MdiChildrenRowChangeEventHandler MdiChildrenRowChanged;

			public event MdiChildrenRowChangeEventHandler MdiChildrenRowChanging;

			public event MdiChildrenRowChangeEventHandler MdiChildrenRowDeleted;

			public event MdiChildrenRowChangeEventHandler MdiChildrenRowDeleting;

			[DebuggerNonUserCode]
			public MdiChildrenDataTable()
			{
				base.TableName = "MdiChildren";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal MdiChildrenDataTable(DataTable table)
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
			protected MdiChildrenDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public void AddMdiChildrenRow(MdiChildrenRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public MdiChildrenRow AddMdiChildrenRow(string form_type, int location_x, int location_y, int width, int height, string window_state, string api_function, string view_mode, string sort_column, string sort_order, string tag, string user, string time_range, int playlist_id, int category_id, int current_page, string video_id, string title, string author, string url, string tags)
			{
				MdiChildrenRow mdiChildrenRow = (MdiChildrenRow)NewRow();
				mdiChildrenRow.ItemArray = new object[21]
				{
					form_type,
					location_x,
					location_y,
					width,
					height,
					window_state,
					api_function,
					view_mode,
					sort_column,
					sort_order,
					tag,
					user,
					time_range,
					playlist_id,
					category_id,
					current_page,
					video_id,
					title,
					author,
					url,
					tags
				};
				base.Rows.Add(mdiChildrenRow);
				return mdiChildrenRow;
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				MdiChildrenDataTable mdiChildrenDataTable = (MdiChildrenDataTable)base.Clone();
				mdiChildrenDataTable.InitVars();
				return mdiChildrenDataTable;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new MdiChildrenDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnform_type = base.Columns["form_type"];
				columnlocation_x = base.Columns["location_x"];
				columnlocation_y = base.Columns["location_y"];
				columnwidth = base.Columns["width"];
				columnheight = base.Columns["height"];
				columnwindow_state = base.Columns["window_state"];
				columnapi_function = base.Columns["api_function"];
				columnview_mode = base.Columns["view_mode"];
				columnsort_column = base.Columns["sort_column"];
				columnsort_order = base.Columns["sort_order"];
				columntag = base.Columns["tag"];
				columnuser = base.Columns["user"];
				columntime_range = base.Columns["time_range"];
				columnplaylist_id = base.Columns["playlist_id"];
				columncategory_id = base.Columns["category_id"];
				columncurrent_page = base.Columns["current_page"];
				columnvideo_id = base.Columns["video_id"];
				columntitle = base.Columns["title"];
				columnauthor = base.Columns["author"];
				columnurl = base.Columns["url"];
				columntags = base.Columns["tags"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnform_type = new DataColumn("form_type", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnform_type);
				columnlocation_x = new DataColumn("location_x", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnlocation_x);
				columnlocation_y = new DataColumn("location_y", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnlocation_y);
				columnwidth = new DataColumn("width", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnwidth);
				columnheight = new DataColumn("height", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnheight);
				columnwindow_state = new DataColumn("window_state", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnwindow_state);
				columnapi_function = new DataColumn("api_function", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnapi_function);
				columnview_mode = new DataColumn("view_mode", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnview_mode);
				columnsort_column = new DataColumn("sort_column", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnsort_column);
				columnsort_order = new DataColumn("sort_order", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnsort_order);
				columntag = new DataColumn("tag", typeof(string), null, MappingType.Element);
				base.Columns.Add(columntag);
				columnuser = new DataColumn("user", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnuser);
				columntime_range = new DataColumn("time_range", typeof(string), null, MappingType.Element);
				base.Columns.Add(columntime_range);
				columnplaylist_id = new DataColumn("playlist_id", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnplaylist_id);
				columncategory_id = new DataColumn("category_id", typeof(int), null, MappingType.Element);
				base.Columns.Add(columncategory_id);
				columncurrent_page = new DataColumn("current_page", typeof(int), null, MappingType.Element);
				base.Columns.Add(columncurrent_page);
				columnvideo_id = new DataColumn("video_id", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnvideo_id);
				columntitle = new DataColumn("title", typeof(string), null, MappingType.Element);
				base.Columns.Add(columntitle);
				columnauthor = new DataColumn("author", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnauthor);
				columnurl = new DataColumn("url", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnurl);
				columntags = new DataColumn("tags", typeof(string), null, MappingType.Element);
				base.Columns.Add(columntags);
			}

			[DebuggerNonUserCode]
			public MdiChildrenRow NewMdiChildrenRow()
			{
				return (MdiChildrenRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new MdiChildrenRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(MdiChildrenRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.MdiChildrenRowChanged != null)
				{
					this.MdiChildrenRowChanged(this, new MdiChildrenRowChangeEvent((MdiChildrenRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.MdiChildrenRowChanging != null)
				{
					this.MdiChildrenRowChanging(this, new MdiChildrenRowChangeEvent((MdiChildrenRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.MdiChildrenRowDeleted != null)
				{
					this.MdiChildrenRowDeleted(this, new MdiChildrenRowChangeEvent((MdiChildrenRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.MdiChildrenRowDeleting != null)
				{
					this.MdiChildrenRowDeleting(this, new MdiChildrenRowChangeEvent((MdiChildrenRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void RemoveMdiChildrenRow(MdiChildrenRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				DataSetWorkspace dataSetWorkspace = new DataSetWorkspace();
				xs.Add(dataSetWorkspace.GetSchemaSerializable());
				XmlSchemaAny item = new XmlSchemaAny
				{
					Namespace = "http://www.w3.org/2001/XMLSchema",
					MinOccurs = 0m,
					MaxOccurs = decimal.MaxValue,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item);
				item = new XmlSchemaAny
				{
					Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
					MinOccurs = 1m,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				xmlSchemaSequence.Items.Add(item);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = dataSetWorkspace.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "tableTypeName";
				xmlSchemaAttribute.FixedValue = "MdiChildrenDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				return xmlSchemaComplexType;
			}
		}

		public delegate void MdiChildrenRowChangeEventHandler(object sender, MdiChildrenRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class MdiChildrenRow : DataRow
		{
			private MdiChildrenDataTable tableMdiChildren;

			[DebuggerNonUserCode]
			public string form_type
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.form_typeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'form_type' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.form_typeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int location_x
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.location_xColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'location_x' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.location_xColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int location_y
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.location_yColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'location_y' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.location_yColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int width
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.widthColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'width' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.widthColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int height
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.heightColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'height' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.heightColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string window_state
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.window_stateColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'window_state' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.window_stateColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string api_function
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.api_functionColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'api_function' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.api_functionColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string view_mode
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.view_modeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'view_mode' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.view_modeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string sort_column
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.sort_columnColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'sort_column' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.sort_columnColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string sort_order
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.sort_orderColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'sort_order' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.sort_orderColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string tag
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.tagColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'tag' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.tagColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string user
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.userColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'user' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.userColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string time_range
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.time_rangeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'time_range' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.time_rangeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int playlist_id
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.playlist_idColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'playlist_id' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.playlist_idColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int category_id
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.category_idColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'category_id' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.category_idColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int current_page
			{
				get
				{
					try
					{
						return (int)base[tableMdiChildren.current_pageColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'current_page' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.current_pageColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string video_id
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.video_idColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'video_id' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.video_idColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string title
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.titleColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'title' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.titleColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string author
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.authorColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'author' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.authorColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string url
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.urlColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'url' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.urlColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string tags
			{
				get
				{
					try
					{
						return (string)base[tableMdiChildren.tagsColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'tags' in table 'MdiChildren' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableMdiChildren.tagsColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			internal MdiChildrenRow(DataRowBuilder rb)
				: base(rb)
			{
				tableMdiChildren = (MdiChildrenDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool Isform_typeNull()
			{
				return IsNull(tableMdiChildren.form_typeColumn);
			}

			[DebuggerNonUserCode]
			public void Setform_typeNull()
			{
				base[tableMdiChildren.form_typeColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Islocation_xNull()
			{
				return IsNull(tableMdiChildren.location_xColumn);
			}

			[DebuggerNonUserCode]
			public void Setlocation_xNull()
			{
				base[tableMdiChildren.location_xColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Islocation_yNull()
			{
				return IsNull(tableMdiChildren.location_yColumn);
			}

			[DebuggerNonUserCode]
			public void Setlocation_yNull()
			{
				base[tableMdiChildren.location_yColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IswidthNull()
			{
				return IsNull(tableMdiChildren.widthColumn);
			}

			[DebuggerNonUserCode]
			public void SetwidthNull()
			{
				base[tableMdiChildren.widthColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsheightNull()
			{
				return IsNull(tableMdiChildren.heightColumn);
			}

			[DebuggerNonUserCode]
			public void SetheightNull()
			{
				base[tableMdiChildren.heightColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iswindow_stateNull()
			{
				return IsNull(tableMdiChildren.window_stateColumn);
			}

			[DebuggerNonUserCode]
			public void Setwindow_stateNull()
			{
				base[tableMdiChildren.window_stateColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isapi_functionNull()
			{
				return IsNull(tableMdiChildren.api_functionColumn);
			}

			[DebuggerNonUserCode]
			public void Setapi_functionNull()
			{
				base[tableMdiChildren.api_functionColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isview_modeNull()
			{
				return IsNull(tableMdiChildren.view_modeColumn);
			}

			[DebuggerNonUserCode]
			public void Setview_modeNull()
			{
				base[tableMdiChildren.view_modeColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Issort_columnNull()
			{
				return IsNull(tableMdiChildren.sort_columnColumn);
			}

			[DebuggerNonUserCode]
			public void Setsort_columnNull()
			{
				base[tableMdiChildren.sort_columnColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Issort_orderNull()
			{
				return IsNull(tableMdiChildren.sort_orderColumn);
			}

			[DebuggerNonUserCode]
			public void Setsort_orderNull()
			{
				base[tableMdiChildren.sort_orderColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IstagNull()
			{
				return IsNull(tableMdiChildren.tagColumn);
			}

			[DebuggerNonUserCode]
			public void SettagNull()
			{
				base[tableMdiChildren.tagColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsuserNull()
			{
				return IsNull(tableMdiChildren.userColumn);
			}

			[DebuggerNonUserCode]
			public void SetuserNull()
			{
				base[tableMdiChildren.userColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Istime_rangeNull()
			{
				return IsNull(tableMdiChildren.time_rangeColumn);
			}

			[DebuggerNonUserCode]
			public void Settime_rangeNull()
			{
				base[tableMdiChildren.time_rangeColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isplaylist_idNull()
			{
				return IsNull(tableMdiChildren.playlist_idColumn);
			}

			[DebuggerNonUserCode]
			public void Setplaylist_idNull()
			{
				base[tableMdiChildren.playlist_idColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscategory_idNull()
			{
				return IsNull(tableMdiChildren.category_idColumn);
			}

			[DebuggerNonUserCode]
			public void Setcategory_idNull()
			{
				base[tableMdiChildren.category_idColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscurrent_pageNull()
			{
				return IsNull(tableMdiChildren.current_pageColumn);
			}

			[DebuggerNonUserCode]
			public void Setcurrent_pageNull()
			{
				base[tableMdiChildren.current_pageColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isvideo_idNull()
			{
				return IsNull(tableMdiChildren.video_idColumn);
			}

			[DebuggerNonUserCode]
			public void Setvideo_idNull()
			{
				base[tableMdiChildren.video_idColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IstitleNull()
			{
				return IsNull(tableMdiChildren.titleColumn);
			}

			[DebuggerNonUserCode]
			public void SettitleNull()
			{
				base[tableMdiChildren.titleColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsauthorNull()
			{
				return IsNull(tableMdiChildren.authorColumn);
			}

			[DebuggerNonUserCode]
			public void SetauthorNull()
			{
				base[tableMdiChildren.authorColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsurlNull()
			{
				return IsNull(tableMdiChildren.urlColumn);
			}

			[DebuggerNonUserCode]
			public void SeturlNull()
			{
				base[tableMdiChildren.urlColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IstagsNull()
			{
				return IsNull(tableMdiChildren.tagsColumn);
			}

			[DebuggerNonUserCode]
			public void SettagsNull()
			{
				base[tableMdiChildren.tagsColumn] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class MdiChildrenRowChangeEvent : EventArgs
		{
			private MdiChildrenRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public MdiChildrenRow Row
			{
				get
				{
					return eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return eventAction;
				}
			}

			[DebuggerNonUserCode]
			public MdiChildrenRowChangeEvent(MdiChildrenRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}
		}
	}
}
