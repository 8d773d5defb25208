/*
 * Answers the clients' reads and change sets over one SQLite connection per service instance;
 * Connection opens it on first use and Dispose closes it. Every read goes through Query, which
 * gets a parameterized command from Command and copies each column onto the property of the same
 * name. Insert, Update and Delete build their SQL from the members that Columns picks. Submit
 * stores a transaction in _transaction before the changes are applied, and Command enlists each
 * command in it, so a change set's writes commit together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.DomainServices;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;

namespace AdminApp.Web.Services
{
    /// <summary>
    /// Every operation of both client copies' contracts, over the SQLite database named by the
    /// "Database" setting.
    /// </summary>
    public class DigitalSignageDomainService : DomainService, IDisposable
    {
        /// <summary>
        /// Supplies the Database path that Program.Create resolved, and the Stories keys.
        /// </summary>
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Null until the first command; after that, every command of this instance shares it.
        /// </summary>
        private SqliteConnection _connection;
        /// <summary>
        /// Null until Submit. Once it is set, Command attaches it to each command.
        /// </summary>
        private SqliteTransaction _transaction;

        public DigitalSignageDomainService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public IEnumerable<Event> GetEvent()
        {
            return Query<Event>("SELECT * FROM Event ORDER BY StartDate, Id");
        }

        public IEnumerable<Room> GetRoom()
        {
            return Query<Room>("SELECT * FROM Room ORDER BY Id");
        }

        public IEnumerable<Room> GetRoomByEvent(int eventId)
        {
            // A room with a NULL EventId never equals @eventId, so it is not returned.
            return Query<Room>("SELECT * FROM Room WHERE EventId = @eventId ORDER BY Id", "eventId", eventId);
        }

        public IEnumerable<Session> GetSession()
        {
            return Query<Session>("SELECT * FROM Session ORDER BY Id");
        }

        public IEnumerable<Speaker> GetSpeaker()
        {
            return Query<Speaker>("SELECT * FROM Speaker ORDER BY Id");
        }

        public IEnumerable<Slot> GetSlot()
        {
            return Query<Slot>("SELECT * FROM Slot ORDER BY Date, Time, Id");
        }

        public IEnumerable<Slot> GetSlotByEvent(int eventId)
        {
            // Inner join: a slot whose RoomId is NULL, or points at no room, is left out.
            return Query<Slot>("SELECT s.* FROM Slot s JOIN Room r ON r.Id = s.RoomId WHERE r.EventId = @eventId ORDER BY s.Date, s.Time, s.Id", "eventId", eventId);
        }

        public IEnumerable<Slot> GetSlotsByRoom(int roomId)
        {
            return Query<Slot>("SELECT * FROM Slot WHERE RoomId = @roomId ORDER BY Date, Time, Id", "roomId", roomId);
        }

        /// <summary>
        /// The room's slots on the day of the given date (its time of day doesn't count).
        /// </summary>
        public IEnumerable<Slot> GetSlotsByRoomAndDate(int roomId, DateTime date)
        {
            // SQLite's date() reduces both sides to the calendar day. A slot stored at 09:00
            // matches a @date of 18:30 on the same day.
            return Query<Slot>("SELECT * FROM Slot WHERE RoomId = @roomId AND date(Date) = date(@date) ORDER BY Time, Id", "roomId", roomId, "date", date);
        }

        public IEnumerable<AllSlots> GetAllSlots()
        {
            return Query<AllSlots>("SELECT * FROM AllSlots ORDER BY SlotDate, SlotTime, SlotId");
        }

        public IEnumerable<AllSlots> GetAllSlotsByRoom(int roomId)
        {
            return Query<AllSlots>("SELECT * FROM AllSlots WHERE RoomId = @roomId ORDER BY SlotDate, SlotTime, SlotId", "roomId", roomId);
        }

        public IEnumerable<AllDatesByRoom> GetAllDatesByRoom()
        {
            return Query<AllDatesByRoom>("SELECT * FROM AllDatesByRoom ORDER BY Date, RoomId");
        }

        public IEnumerable<AllDatesByRoom> GetDateByRoomId(int roomId)
        {
            return Query<AllDatesByRoom>("SELECT * FROM AllDatesByRoom WHERE RoomId = @roomId ORDER BY Date", "roomId", roomId);
        }

        /// <summary>
        /// The story assembly of the event's room, relative to ClientBin: the setting
        /// "Stories:EventName/RoomName", else "Stories:Default".
        /// </summary>
        public string GetCustomDllPath(string eventName, string roomName)
        {
            // For event "Expo" and room "Hall 1", the key is "Stories:Expo/Hall 1". The result is
            // null when neither key is set. A ':' in either name adds a section level to the key.
            return _configuration["Stories:" + eventName + "/" + roomName] ?? _configuration["Stories:Default"];
        }

        public string GetServerTime()
        {
            // Server local time, in the invariant culture with a 24-hour clock, so the text does
            // not depend on the server's culture.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public void InsertEvent(Event entity)
        {
            // The new key is written back onto the submitted entity.
            entity.Id = Insert("Event", entity);
        }

        public void UpdateEvent(Event entity)
        {
            Update("Event", entity, entity.Id);
        }

        public void DeleteEvent(Event entity)
        {
            // Throws through Affect when no row has this Id.
            Delete("Event", entity.Id);
        }

        public void InsertRoom(Room entity)
        {
            entity.Id = Insert("Room", entity);
        }

        public void UpdateRoom(Room entity)
        {
            Update("Room", entity, entity.Id);
        }

        public void DeleteRoom(Room entity)
        {
            Delete("Room", entity.Id);
        }

        public void InsertSession(Session entity)
        {
            entity.Id = Insert("Session", entity);
        }

        public void UpdateSession(Session entity)
        {
            Update("Session", entity, entity.Id);
        }

        public void DeleteSession(Session entity)
        {
            Delete("Session", entity.Id);
        }

        public void InsertSpeaker(Speaker entity)
        {
            entity.Id = Insert("Speaker", entity);
        }

        public void UpdateSpeaker(Speaker entity)
        {
            Update("Speaker", entity, entity.Id);
        }

        public void DeleteSpeaker(Speaker entity)
        {
            Delete("Speaker", entity.Id);
        }

        public void InsertSlot(Slot entity)
        {
            entity.Id = Insert("Slot", entity);
        }

        public void UpdateSlot(Slot entity)
        {
            Update("Slot", entity, entity.Id);
        }

        public void DeleteSlot(Slot entity)
        {
            Delete("Slot", entity.Id);
        }

        /// <summary>
        /// A change set is stored whole or not at all.
        /// </summary>
        protected override void Submit(Action applyChanges)
        {
            // Getting Connection here opens the connection if no query has run yet. If
            // applyChanges throws, Commit is not reached and nothing in the set is committed.
            _transaction = Connection.BeginTransaction();
            applyChanges();
            _transaction.Commit();
        }

        public void Dispose()
        {
            // The connection exists only if a query or Submit ran.
            if (_connection != null)
            {
                _connection.Dispose();
            }
        }

        private SqliteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SqliteConnection("Data Source=" + _configuration["Database"]);
                    _connection.Open();
                }
                return _connection;
            }
        }

        /// <summary>
        /// A command with its parameters given as name, value pairs.
        /// </summary>
        private SqliteCommand Command(string sql, params object[] parameters)
        {
            SqliteCommand command = Connection.CreateCommand();
            command.Transaction = _transaction;
            command.CommandText = sql;
            // Names sit at even indexes and values at odd ones. ("roomId", 3, "date", d) becomes
            // @roomId = 3 and @date = d. An odd-length array throws on parameters[i + 1]. A null
            // value is bound as DBNull.Value.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue("@" + parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>
        /// The rows as entities, columns set on the members of the same name.
        /// </summary>
        private List<T> Query<T>(string sql, params object[] parameters) where T : new()
        {
            List<T> rows = new List<T>();
            using (SqliteCommand command = Command(sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T row = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Columns with no property of exactly that name are skipped, so SELECT *
                        // may return extra columns.
                        PropertyInfo member = typeof(T).GetProperty(reader.GetName(i));
                        // A NULL column leaves the property at its default, such as null for int?
                        // or 0 for int.
                        if (member != null && !reader.IsDBNull(i))
                        {
                            // Nullable types are unwrapped, so Slot.Length (int?) is read as int:
                            // a stored 45 comes back as a long and Convert turns it into 45.
                            member.SetValue(row, Read(reader, i, Nullable.GetUnderlyingType(member.PropertyType) ?? member.PropertyType));
                        }
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static object Read(SqliteDataReader reader, int i, Type type)
        {
            if (type == typeof(DateTime))
            {
                // DateTime and TimeSpan are read with the reader's own parsers, because
                // Convert.ChangeType cannot turn the stored text into a TimeSpan.
                return reader.GetDateTime(i);
            }
            if (type == typeof(TimeSpan))
            {
                return reader.GetTimeSpan(i);
            }
            if (type == typeof(byte[]))
            {
                return reader.GetFieldValue<byte[]>(i);
            }
            // Other types go through Convert with the invariant culture. An integer above
            // int.MaxValue makes the conversion to int throw.
            return Convert.ChangeType(reader.GetValue(i), type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The members that the client sent, other than the key, as column name and value pairs.
        /// </summary>
        private List<KeyValuePair<string, object>> Columns(object entity)
        {
            // Only properties whose names are in SubmittedMembers are written, so an unsent member
            // keeps its stored value on update. Id is left out because SQLite assigns it and
            // Update matches on it.
            return entity.GetType().GetProperties()
                .Where(p => p.Name != "Id" && SubmittedMembers.Contains(p.Name))
                .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(entity)))
                .ToList();
        }

        private int Insert(string table, object entity)
        {
            List<KeyValuePair<string, object>> columns = Columns(entity);
            // For a Room with Name and Description, this gives "INSERT INTO Room (Name,
            // Description) VALUES (@Name, @Description); SELECT last_insert_rowid();".
            // ExecuteScalar returns the new rowid from the trailing SELECT.
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns.Select(c => c.Key)) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.Key)) + "); SELECT last_insert_rowid();";
            using (SqliteCommand command = Command(sql, columns.SelectMany(c => new[] { c.Key, c.Value }).ToArray()))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        private void Update(string table, object entity, int id)
        {
            List<KeyValuePair<string, object>> columns = Columns(entity);
            // For a Room with only Name submitted, this gives "UPDATE Room SET Name = @Name WHERE
            // Id = @Id". The Id pair is appended last.
            string sql = "UPDATE " + table + " SET " + string.Join(", ", columns.Select(c => c.Key + " = @" + c.Key)) + " WHERE Id = @Id";
            using (SqliteCommand command = Command(sql, columns.SelectMany(c => new[] { c.Key, c.Value }).Concat(new object[] { "Id", id }).ToArray()))
            {
                // Affect throws when no row matched. Inside Submit, that stops the change set
                // before Commit.
                Affect(command, table, id);
            }
        }

        private void Delete(string table, int id)
        {
            using (SqliteCommand command = Command("DELETE FROM " + table + " WHERE Id = @Id", "Id", id))
            {
                Affect(command, table, id);
            }
        }

        private static void Affect(SqliteCommand command, string table, int id)
        {
            // ExecuteNonQuery returns the number of changed rows, so 0 means no row had this Id.
            // Room 7 gives "Room 7 doesn't exist.".
            if (command.ExecuteNonQuery() == 0)
            {
                throw new InvalidOperationException(table + " " + id + " doesn't exist.");
            }
        }
    }
}
