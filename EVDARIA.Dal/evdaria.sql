-- The EVDARIA database (SQLite): every table the data classes of EVDARIA.Dal name, and the seed
-- rows the management console needs. Create the file with:  sqlite3 evdaria.db < evdaria.sql
PRAGMA foreign_keys = OFF;

CREATE TABLE [User] (
    [UserId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [UserName] nvarchar(50), [Password] nvarchar(50), [EmailAddress] nvarchar(100),
    [CreatedDateTime] datetime, [CreatedByUserId] int REFERENCES [User]([UserId]),
    [LastModifiedDateTime] datetime, [LastModifiedByUserId] int REFERENCES [User]([UserId]));

CREATE TABLE [PageType] ([PageTypeId] INTEGER PRIMARY KEY AUTOINCREMENT, [PageTypeName] nvarchar(50));

CREATE TABLE [Page] (
    [PageId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [PageName] nvarchar(50), [Title] nvarchar(150), [PageData] ntext, [PageDataView] ntext, [PageDataEdit] ntext,
    [PageTypeId] int REFERENCES [PageType]([PageTypeId]), [AssemblyName] nvarchar(150), [ClassName] nvarchar(150),
    [CreatedDateTime] datetime, [CreatedByUserId] int REFERENCES [User]([UserId]),
    [LastModifiedDateTime] datetime, [LastModifiedByUserId] int REFERENCES [User]([UserId]));

CREATE TABLE [MenuType] ([MenuTypeId] INTEGER PRIMARY KEY AUTOINCREMENT, [MenuTypeName] nvarchar(50), [IsManagement] bit);

CREATE TABLE [Menu] (
    [MenuId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ParentMenuId] int REFERENCES [Menu]([MenuId]), [MenuText] nvarchar(50),
    [PageId] int REFERENCES [Page]([PageId]), [MenuTypeId] int REFERENCES [MenuType]([MenuTypeId]), [Tag] nvarchar(50));

CREATE TABLE [ActionType] ([ActionTypeId] INTEGER PRIMARY KEY AUTOINCREMENT, [ActionTypeName] nvarchar(50));

CREATE TABLE [Action] (
    [ActionId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ActionName] nvarchar(50), [AssemblyObject] nvarchar(50), [TypeName] nvarchar(50),
    [ActionTypeId] int REFERENCES [ActionType]([ActionTypeId]),
    [CreatedByUserId] int, [CreatedDateTime] datetime, [ModiefiedByUserId] int, [ModifiedDate] datetime);

CREATE TABLE [MenuAction] (
    [MenuId] int NOT NULL REFERENCES [Menu]([MenuId]), [ActionId] int NOT NULL REFERENCES [Action]([ActionId]),
    PRIMARY KEY ([MenuId], [ActionId]));

CREATE TABLE [PageAction] (
    [PageId] int NOT NULL REFERENCES [Page]([PageId]), [ActionId] int NOT NULL REFERENCES [Action]([ActionId]),
    PRIMARY KEY ([PageId], [ActionId]));

CREATE TABLE [UserPrefs] (
    [UserPrefId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [UserId] int REFERENCES [User]([UserId]), [PageId] int REFERENCES [Page]([PageId]), [PageData] ntext,
    [CreatedDateTime] datetime, [CreatedByUserId] int,
    [LastModifiedDate] datetime, [LastModifiedByUserId] int REFERENCES [User]([UserId]));

CREATE TABLE [Group] ([GroupId] INTEGER PRIMARY KEY AUTOINCREMENT, [GroupName] nvarchar(50));

CREATE TABLE [UserGroup] (
    [UserId] int NOT NULL REFERENCES [User]([UserId]), [GroupId] int NOT NULL REFERENCES [Group]([GroupId]),
    PRIMARY KEY ([UserId], [GroupId]));

CREATE TABLE [Role] ([RoleId] INTEGER PRIMARY KEY AUTOINCREMENT, [RoleName] nvarchar(50));

CREATE TABLE [UserRole] (
    [UserId] int NOT NULL REFERENCES [User]([UserId]), [RoleId] int NOT NULL REFERENCES [Role]([RoleId]),
    PRIMARY KEY ([UserId], [RoleId]));

CREATE TABLE [MenuGroup] (
    [MenuId] int NOT NULL REFERENCES [Menu]([MenuId]), [GroupId] int NOT NULL REFERENCES [Group]([GroupId]),
    PRIMARY KEY ([MenuId], [GroupId]));

CREATE TABLE [QuickNav] (
    [QuickNavId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MenuId] int REFERENCES [Menu]([MenuId]), [PageId] int REFERENCES [Page]([PageId]));

CREATE TABLE [ValidationType] (
    [ValidationTypeId] INTEGER PRIMARY KEY AUTOINCREMENT, [ValidationTypeName] nvarchar(50),
    [CreatedByUserId] int REFERENCES [User]([UserId]), [LastModifiedByUserId] int REFERENCES [User]([UserId]));

-- seed
INSERT INTO [User] ([UserId], [UserName], [Password], [EmailAddress]) VALUES (1, 'admin', 'admin', 'admin@localhost');
INSERT INTO [PageType] ([PageTypeId], [PageTypeName]) VALUES (1, 'By Assembly/Plugin');
INSERT INTO [PageType] ([PageTypeId], [PageTypeName]) VALUES (2, 'By Definition');
INSERT INTO [MenuType] ([MenuTypeId], [MenuTypeName], [IsManagement]) VALUES (1, 'Management', 1);
INSERT INTO [Page] ([PageId], [PageName], [Title], [PageTypeId], [AssemblyName], [ClassName])
    VALUES (1, 'Page configuration', 'Page configuration', 1, 'EVDARIA.WebUi.Controls', 'ConfigConfiguration');
INSERT INTO [Menu] ([MenuId], [ParentMenuId], [MenuText], [PageId], [MenuTypeId], [Tag]) VALUES (1, NULL, 'Management', NULL, 1, 'management');
INSERT INTO [Menu] ([MenuId], [ParentMenuId], [MenuText], [PageId], [MenuTypeId], [Tag]) VALUES (2, 1, 'Pages', 1, 1, 'page');
