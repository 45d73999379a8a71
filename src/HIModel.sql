-- Cynozo.HI.Adapter: the adapter's own tables in the host's SQL Server database (schema dbo), as
-- HIModel.ssdl describes them. The adapter's model also reads the host's own tables dbo.Patients and
-- dbo.Address, which this script does not create: THIAddrOrg.RefId and OrgId hold dbo.Address IDs,
-- HIBackup.PatientID a dbo.Patients PatientId. Each table is created only when it is missing.
-- Batches are separated by GO lines (SQL Server Management Studio, sqlcmd, or
-- CalvotorSqlConnectionObject.RunFileSql).

IF OBJECT_ID(N'dbo.AuditTrail', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.[AuditTrail] (
        [ID] uniqueidentifier NOT NULL CONSTRAINT [DF_AuditTrail_ID] DEFAULT NEWSEQUENTIALID(),
        [DateTime] datetime NULL,
        [HI] nvarchar(100) NULL,
        [PatientID] int NULL,
        [PatientGUID] uniqueidentifier NULL,
        [FamilyName] nvarchar(100) NULL,
        [GivenName] nvarchar(100) NULL,
        [Dob] nvarchar(20) NULL,
        [UserName] nvarchar(100) NULL,
        [HPII] nvarchar(100) NULL,
        [HPIO] nvarchar(100) NULL,
        [ServiceName] nvarchar(100) NULL,
        [ServiceVersion] nvarchar(50) NULL,
        [ServiceTransactionID] nvarchar(100) NULL,
        CONSTRAINT [PK_AuditTrail] PRIMARY KEY ([ID])
    )
END
GO

IF OBJECT_ID(N'dbo.Error', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.[Error] (
        [ID] int IDENTITY(1,1) NOT NULL,
        [DateTime] datetime NULL,
        [ErrorCode] nvarchar(50) NULL,
        [ErrorMessage] nvarchar(max) NULL,
        [MessageID] nvarchar(100) NULL,
        [UserName] nvarchar(100) NULL,
        [HPII] nvarchar(100) NULL,
        [HPIO] nvarchar(100) NULL,
        [ServiceName] nvarchar(100) NULL,
        [ServiceVersion] nvarchar(50) NULL,
        CONSTRAINT [PK_Error] PRIMARY KEY ([ID])
    )
END
GO

IF OBJECT_ID(N'dbo.HIBackup', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.[HIBackup] (
        [IHIGUID] uniqueidentifier NOT NULL CONSTRAINT [DF_HIBackup_IHIGUID] DEFAULT NEWSEQUENTIALID(),
        [ContactGUID] uniqueidentifier NULL,
        [PatientID] int NULL,
        [DoctorID] int NULL,
        [IHINumber] nvarchar(100) NULL,
        [IHINumberStatus] nvarchar(50) NULL,
        [IHIRecordStatus] nvarchar(50) NULL,
        [AssignedDate] datetime NULL,
        [Notes] nvarchar(max) NULL,
        [CreatedGUID] uniqueidentifier NULL,
        [UpdatedGUID] uniqueidentifier NULL,
        [DeletedGUID] uniqueidentifier NULL,
        [CreatedDate] datetime NULL,
        [UpdatedDate] datetime NULL,
        [DeletedDate] datetime NULL,
        [UserName] nvarchar(100) NULL,
        [FamilyName] nvarchar(100) NULL,
        [GivenName] nvarchar(100) NULL,
        [Dob] nvarchar(20) NULL,
        CONSTRAINT [PK_HIBackup] PRIMARY KEY ([IHIGUID])
    )
END
GO

IF OBJECT_ID(N'dbo.Clinic', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.[Clinic] (
        [Parameter] nvarchar(100) NOT NULL,
        [Value] nvarchar(max) NULL,
        [Comment] nvarchar(max) NULL,
        CONSTRAINT [PK_Clinic] PRIMARY KEY ([Parameter])
    )
END
GO

IF OBJECT_ID(N'dbo.THIAddrOrg', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.[THIAddrOrg] (
        [Id] int IDENTITY(1,1) NOT NULL,
        [RefId] int NOT NULL,
        [OrgId] int NOT NULL,
        [IsMain] int NULL,
        [CreationDate] datetime NULL,
        [RefGUID] uniqueidentifier NULL,
        [OrgGUID] uniqueidentifier NULL,
        CONSTRAINT [PK_THIAddrOrg] PRIMARY KEY ([Id])
    )
END
GO
