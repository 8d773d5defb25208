/*
 * Plain data rows that the domain service reads and writes by reflection. Each property is
 * matched, case-sensitively, to the column of the same name in its table or view. A property with
 * no matching column keeps its default when read and makes inserts and updates fail when sent.
 * Event, Room, Session, Speaker and Slot map to tables; AllSlots and AllDatesByRoom are only
 * queried, from views of the same names.
 */
using System;

namespace AdminApp.Web
{
    /// <summary>
    /// The stored entities, with the data members of both client copies.
    /// </summary>
    public class Event
    {
        /// <summary>
        /// Key set by InsertEvent from last_insert_rowid and never written as a column; Update and
        /// Delete match the row on it.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// A NULL column leaves this null, because Query skips NULL columns.
        /// </summary>
        public DateTime? EndDate { get; set; }
    }

    public class Room
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// GetRoomByEvent filters on this, and GetSlotByEvent joins through it, so a room with a
        /// NULL EventId belongs to no event's results.
        /// </summary>
        public int? EventId { get; set; }
    }

    public class Session
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ShortTitle { get; set; }
        public string Abstract { get; set; }
    }

    public class Speaker
    {
        public int Id { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Title { get; set; }
        public string Biography { get; set; }
        public string ImageUrl { get; set; }
        public string ImageUrl2 { get; set; }
        public byte[] ImageData { get; set; }
    }

    public class Slot
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Time of day, read with GetTimeSpan; slots of one day sort on it.
        /// </summary>
        public TimeSpan Time { get; set; }
        public int? Length { get; set; }
        public int? RoomId { get; set; }
        public int? SessionId { get; set; }
        public int? SpeakerId { get; set; }
        public int? Speaker2Id { get; set; }
    }

    public class AllSlots
    {
        public int EventId { get; set; }
        public string EventName { get; set; }
        public string EventDescription { get; set; }
        public DateTime EventStartDate { get; set; }
        public DateTime? EventEndDate { get; set; }
        public int RoomId { get; set; }
        public string RoomName { get; set; }
        public string RoomDescription { get; set; }
        public int SessionId { get; set; }
        public string SessionTitle { get; set; }
        public string SessionShortTitle { get; set; }
        public string SessionAbstract { get; set; }
        public int SlotId { get; set; }
        public DateTime SlotDate { get; set; }
        public TimeSpan SlotTime { get; set; }
        public int? SlotLength { get; set; }
        /// <summary>
        /// Non-nullable here, unlike Slot.SpeakerId: a NULL from the view is skipped, so the
        /// property stays 0.
        /// </summary>
        public int SpeakerId { get; set; }
        public string SpeakerFirstname { get; set; }
        public string SpeakerLastname { get; set; }
        public string SpeakerTitle { get; set; }
        public string SpeakerBiography { get; set; }
        public string SpeakerImageUrl { get; set; }
        public byte[] SpeakerImageData { get; set; }
    }

    public class AllDatesByRoom
    {
        /// <summary>
        /// GetAllDatesByRoom sorts these rows by Date, then RoomId.
        /// </summary>
        public DateTime Date { get; set; }
        public int? RoomId { get; set; }
    }
}
