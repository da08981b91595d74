/*
 * Converts a DataTable of CellInfo cells to and from a JSON array with one object per row, whose
 * property names are column names. On reading, a cell may be a bare scalar, taken as text with no
 * protection, or an object {"Value": string or null, "Protection": role name}. A column is
 * created, typed CellInfo, the first time any row names it, and writing always emits the object
 * form. A row's cells are placed by the order of its properties, not by their names: after rows
 * {"A":1,"B":2} and {"B":3}, the 3 lands in column A.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources.Localization;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.Reports
{
    public class HistoryTableConverter : JsonConverter<DataTable>
    {
        #region :: Public properties ::

        public override bool CanRead => true;
        public override bool CanWrite => true;
        #endregion

        #region :: Private methods ::

        /// <summary>
        /// Expects the reader on a property name and leaves it on the last token of that property's
        /// value, either the scalar itself or the cell object's EndObject, so the caller's next
        /// Read reaches the following property.
        /// </summary>
        private static CellInfo getCellInfo(JsonReader reader)
        {
            reader.Read();

            // A scalar is kept through ToString, so 5 becomes "5", and it gets RoleType.None.
            if (isValue(reader.TokenType))
            {
                return new CellInfo
                {
                    Protection = RoleType.None,
                    Value = reader.Value?.ToString(),
                };
            }

            CellInfo cell = new CellInfo();

            if (reader.TokenType != JsonToken.StartObject)
            {
                // The object form must be exactly {"Value": string or null, "Protection": string}, in
                // that order.
                throw new JsonException();
            }

            reader.Read();
            string propertyName = reader.Value?.ToString();

            if (reader.TokenType != JsonToken.PropertyName && propertyName != "Value")
            {
                throw new JsonException();
            }

            reader.Read();
            string value = reader.Value?.ToString();

            if (reader.TokenType != JsonToken.String && reader.TokenType != JsonToken.Null)
            {
                throw new JsonException();
            }

            cell.Value = value;
            reader.Read();

            propertyName = reader.Value?.ToString();

            if (reader.TokenType != JsonToken.PropertyName && propertyName != "Protection")
            {
                throw new JsonException();
            }

            reader.Read();
            value = reader.Value?.ToString();

            if (reader.TokenType != JsonToken.String || value == null)
            {
                throw new JsonException();
            }

            // Enum.Parse needs the exact RoleType member name, case included, and throws on any
            // other text.
            cell.Protection = (RoleType)Enum.Parse(typeof(RoleType), value);
            reader.Read();

            if (reader.TokenType != JsonToken.EndObject)
            {
                throw new JsonException();
            }

            return cell;
        }

        /// <summary>
        /// Lists the tokens that stand for a single value; anything else goes on to the object-form
        /// checks in getCellInfo.
        /// </summary>
        private static bool isValue(JsonToken tokenType)
        {
            switch (tokenType)
            {
                case JsonToken.Integer:
                case JsonToken.Float:
                case JsonToken.String:
                case JsonToken.Boolean:
                case JsonToken.Null:
                case JsonToken.Date:
                case JsonToken.Bytes:
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region :: Public methods ::

        public override DataTable ReadJson(JsonReader reader, Type objectType, DataTable existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            DataTable table = new DataTable();
            List<CellInfo> rowValues = new List<CellInfo>();

            // A JSON null yields no table rather than an empty one.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            if (reader.TokenType != JsonToken.StartArray)
            {
                throw new JsonException();
            }

            reader.Read();

            while (reader.TokenType != JsonToken.EndArray)
            {
                if (reader.TokenType != JsonToken.StartObject)
                {
                    throw new JsonException();
                }

                rowValues.Clear();
                reader.Read();

                while (reader.TokenType != JsonToken.EndObject)
                {
                    if (reader.TokenType != JsonToken.PropertyName)
                    {
                        throw new JsonException();
                    }

                    string columnName = reader.Value?.ToString();

                    // A name already present adds no column, but its value is still appended to
                    // rowValues, which shifts the positions of the later cells.
                    if (columnName != null && table.Columns.OfType<DataColumn>().All(x => x.ColumnName != columnName))
                    {
                        table.Columns.Add(new DataColumn(columnName, typeof(CellInfo)));
                    }

                    CellInfo cellInfo = getCellInfo(reader);
                    rowValues.Add(cellInfo);
                    reader.Read();
                }

                DataRow row = table.NewRow();

                // Values past the column count are dropped, and columns past the value count stay
                // DBNull.
                for (var i = 0; i < table.Columns.Count && i < rowValues.Count; i++)
                {
                    row[i] = rowValues[i];
                }

                table.Rows.Add(row);
                // Steps from the row's EndObject to the next row or to the closing EndArray.
                reader.Read();
            }

            return table;
        }

        public override void WriteJson(JsonWriter writer, DataTable value, JsonSerializer serializer)
        {
            writer.WriteStartArray();

            foreach (DataRow row in value.Rows)
            {
                writer.WriteStartObject();

                foreach (DataColumn col in value.Columns)
                {
                    // Field<CellInfo> gives null for a DBNull cell, and the serializer then writes
                    // a JSON null, which reads back as a cell with a null Value and no protection.
                    CellInfo cellInfo = row.Field<CellInfo>(col);
                    writer.WritePropertyName(col.ColumnName);
                    // CellInfo declares Value before Protection, the order getCellInfo insists on
                    // when it reads the object back.
                    serializer.Serialize(writer, cellInfo);
                }

                writer.WriteEndObject();
            }

            writer.WriteEndArray();
        }
        #endregion
    }
}
