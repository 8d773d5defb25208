-- The signage database: columns carry the entities' data member names.
CREATE TABLE Event (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Description TEXT,
    StartDate TEXT NOT NULL,
    EndDate TEXT
);

CREATE TABLE Room (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Description TEXT,
    EventId INTEGER REFERENCES Event (Id)
);

CREATE TABLE Session (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    ShortTitle TEXT,
    Abstract TEXT
);

CREATE TABLE Speaker (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Firstname TEXT,
    Lastname TEXT,
    Title TEXT,
    Biography TEXT,
    ImageUrl TEXT,
    ImageUrl2 TEXT,
    ImageData BLOB
);

CREATE TABLE Slot (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Date TEXT NOT NULL,
    Time TEXT NOT NULL,
    Length INTEGER,
    RoomId INTEGER REFERENCES Room (Id),
    SessionId INTEGER REFERENCES Session (Id),
    SpeakerId INTEGER REFERENCES Speaker (Id),
    Speaker2Id INTEGER REFERENCES Speaker (Id)
);

-- One row a slot with its room, event, session and first speaker.
CREATE VIEW AllSlots AS
SELECT e.Id AS EventId, e.Name AS EventName, e.Description AS EventDescription,
       e.StartDate AS EventStartDate, e.EndDate AS EventEndDate,
       r.Id AS RoomId, r.Name AS RoomName, r.Description AS RoomDescription,
       se.Id AS SessionId, se.Title AS SessionTitle, se.ShortTitle AS SessionShortTitle, se.Abstract AS SessionAbstract,
       s.Id AS SlotId, s.Date AS SlotDate, s.Time AS SlotTime, s.Length AS SlotLength,
       sp.Id AS SpeakerId, sp.Firstname AS SpeakerFirstname, sp.Lastname AS SpeakerLastname, sp.Title AS SpeakerTitle,
       sp.Biography AS SpeakerBiography, sp.ImageUrl AS SpeakerImageUrl, sp.ImageData AS SpeakerImageData
FROM Slot s
JOIN Room r ON r.Id = s.RoomId
JOIN Event e ON e.Id = r.EventId
LEFT JOIN Session se ON se.Id = s.SessionId
LEFT JOIN Speaker sp ON sp.Id = s.SpeakerId;

-- The days on which a room has slots.
CREATE VIEW AllDatesByRoom AS
SELECT DISTINCT Date, RoomId FROM Slot;
