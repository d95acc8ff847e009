-- Структура почтового ящика пользователя invoice2-{login}.sqlite.
-- Сборка делает из этого файла invoice-tmpl.dat (sqlite3); AlterBase дополняет по нему старые базы.

create table Files (
    id INTEGER primary key autoincrement,
    DocId TEXT,
    DocType TEXT,
    SubType SMALLINT,
    SFNumber TEXT,
    SFDate DATETIME,
    CorrectNumber TEXT,
    CorrectParentDocNumber TEXT,
    ParentDocNumber TEXT,
    ParentDocDate DATETIME,
    ParentId INTEGER,
    CreateDate DATETIME,
    SendDate DATETIME,
    ReceiveDate DATETIME,
    FormatVersion TEXT,
    FileName TEXT,
    SummWithVAR TEXT,
    FileContent BLOB,
    TimeStamp BLOB,
    AskPaper INT not null default 0,
    CorrectStatus INT not null default 0,
    Status INT not null default 0,
    IsReceiver INT not null default 0,
    Deleted INT not null default 0,
    IsRefused INT not null default 0,
    Looked INT not null default 0,
    IsInternalTransaction INT not null default 0,
    DateInternalTrans DATETIME,
    NeedSecondSign INT not null default 0,
    CompanySender TEXT,
    CompanyReceiver TEXT
);

create table Tickets (
    DocId TEXT,
    ParentId TEXT,
    Type INT not null default 0,
    Deleted INT not null default 0,
    FormatVersion TEXT,
    FileName TEXT,
    Content BLOB,
    Signature BLOB,
    IsSignCorrect INT not null default 0,
    CreateDate DATETIME,
    SignGuid TEXT
);

create table ContractingParty (
    id TEXT primary key,
    IsIP INT not null default 0,
    OrgName TEXT,
    FirstName TEXT,
    LastName TEXT,
    SecondName TEXT,
    INN TEXT
);

create table Signature (
    id INTEGER primary key,
    Guid TEXT,
    Signature BLOB,
    IsSignCorrect INT not null default 0
);

create table LinkedDocs (
    PID TEXT,
    LinkedID TEXT
);

create table DocErrors (
    id INTEGER primary key autoincrement,
    DocId TEXT,
    ErrorType INT,
    Comment TEXT
);

create table QueueSendDocs (
    id INTEGER primary key autoincrement,
    DocId TEXT
);

create table UserPost (
    id TEXT primary key,
    NotShowAgain INT not null default 0
);

create table Settings (
    IsReceiverAktFromDS INT not null default 0,
    IsReceiverTORG12FromDS INT not null default 0,
    NeedDover INT not null default 0,
    Doverennost BLOB,
    PokInfo BLOB,
    ConsigneeType INTEGER not null default 0
);
insert into Settings default values;

create table FileCorrectStatus (id INT primary key, Description TEXT);
insert into FileCorrectStatus values
    (0, ''),
    (1, 'Отправлено уведомление об уточнении'),
    (2, 'Исправлен'),
    (3, 'Запрошено аннулирование'),
    (4, 'Аннулирован'),
    (5, 'Отказ в аннулировании');

create table FileReceiveStatuses (id INT primary key, Description TEXT);
insert into FileReceiveStatuses values
    (0, 'Не получен'),
    (1, 'Получен'),
    (2, 'Получен, требуется подпись'),
    (3, 'Получен и подписан');

create table FileSendStatuses (id INT primary key, Description TEXT);
insert into FileSendStatuses values
    (0, 'Не отправлен'),
    (1, 'Отправлен'),
    (2, 'Отправлен, ожидается подпись'),
    (3, 'Отправлен и подписан контрагентом');

create table OtherFileStatus (id INT primary key, Description TEXT);
insert into OtherFileStatus values
    (0, 'Черновик'),
    (1, 'Отправлен'),
    (2, 'Ожидает подписи'),
    (3, 'Подписан');

create table TypeOfTickets (Id INT primary key, Description TEXT);
insert into TypeOfTickets values
    (0, 'Подтверждение даты получения документа'),
    (1, 'Извещение о получении'),
    (2, 'Подтверждение даты отправки документа'),
    (3, 'Подтверждение даты получения извещения'),
    (4, 'Подтверждение даты отправки извещения'),
    (5, 'Подтверждение даты получения уведомления об уточнении'),
    (6, 'Подтверждение даты отправки уведомления об уточнении'),
    (7, 'Подтверждение даты получения титула покупателя'),
    (8, 'Подтверждение даты отправки титула покупателя'),
    (9, 'Ответ на документ');
