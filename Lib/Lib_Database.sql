CREATE TABLE Member (MemberID int PRIMARY KEY, Name nvarchar(50), Family nvarchar(50), Phone nvarchar(20), Address nvarchar(100));
CREATE TABLE Book (BookID int PRIMARY KEY, Title nvarchar(100), Author nvarchar(50), Publisher nvarchar(50));
CREATE TABLE Amanat (BookID int PRIMARY KEY REFERENCES Book(BookID), MemberID int REFERENCES Member(MemberID), AmanatDate nvarchar(10));
