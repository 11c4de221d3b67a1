-- Tables for the background worker's own rows (Classs/Worker.cs through SqlRepository): one
-- session per start, one request per session, and one progress row per step.
-- Run once on the start-up database (RALNEZOStartup), which SqlRepository opens by default.
CREATE TABLE tblWorkerSession (
    SessionId INT IDENTITY(1,1) PRIMARY KEY,
    Description NVARCHAR(200) NOT NULL,
    CustomerId INT NOT NULL,
    CreatedDate DATETIME NOT NULL
);

CREATE TABLE tblWorkerRequest (
    RequestId INT IDENTITY(1,1) PRIMARY KEY,
    SessionId INT NOT NULL REFERENCES tblWorkerSession (SessionId),
    CustomerId INT NOT NULL,
    Description NVARCHAR(MAX) NULL,
    Token NVARCHAR(MAX) NULL,
    CreatedDate DATETIME NOT NULL
);

CREATE TABLE tblWorkerProgress (
    ProgressId INT IDENTITY(1,1) PRIMARY KEY,
    RequestId INT NOT NULL REFERENCES tblWorkerRequest (RequestId),
    SessionId INT NOT NULL,
    CustomerId INT NOT NULL,
    Progress INT NOT NULL,
    Status NVARCHAR(50) NOT NULL,
    Message NVARCHAR(MAX) NULL,
    InvIds NVARCHAR(MAX) NULL,
    CreatedDate DATETIME NOT NULL
);
