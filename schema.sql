-- The tables of the banner model (Banner) and the CMS's user-security table tblSID (BannerModels),
-- which stands in for the CMS's own database.
CREATE TABLE IF NOT EXISTS "tblBannerGroup" (
    "BannerGroupId" serial PRIMARY KEY,
    "Name" varchar(500) NOT NULL,
    "Description" varchar(500),
    "CreatedBy" varchar(500) NOT NULL,
    "CreatedDate" timestamp NOT NULL
);

CREATE TABLE IF NOT EXISTS "tblPageGroup" (
    "PageGroupId" serial PRIMARY KEY,
    "Name" varchar(500) NOT NULL,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "PageURL" varchar(500),
    "Description" varchar(500),
    "CreatedBy" varchar(500) NOT NULL,
    "CreatedDate" timestamp NOT NULL
);

CREATE TABLE IF NOT EXISTS "tblBanner" (
    "BannerId" serial PRIMARY KEY,
    "Name" varchar(500) NOT NULL,
    "BannerGroupId" int REFERENCES "tblBannerGroup",
    "Weight" int,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "Size" varchar(500),
    "Type" varchar(500),
    "ImageURL" varchar(500),
    "ClickURL" varchar(500),
    "Text" varchar(500),
    "CreatedDate" timestamp NOT NULL,
    "CreatedBy" varchar(500) NOT NULL,
    "Description" varchar(500)
);

CREATE TABLE IF NOT EXISTS "tblPageGroup_Banner" (
    "PageGroup_BannerId" serial PRIMARY KEY,
    "PageGroupId" int NOT NULL REFERENCES "tblPageGroup",
    "BannerId" int NOT NULL REFERENCES "tblBanner"
);

CREATE TABLE IF NOT EXISTS "tblSID" (
    "pkID" serial PRIMARY KEY,
    "Name" varchar(255) NOT NULL,
    "Type" int NOT NULL,
    "Password" varchar(255),
    "Hash" bytea,
    "Salt" bytea,
    "Active" boolean NOT NULL,
    "ValidTo" timestamp,
    "Description" varchar(255),
    "ADsPath" varchar(255),
    "ExternalID" varchar(255),
    "FailedAttempts" int NOT NULL,
    "IP1" smallint NOT NULL,
    "IP2" smallint NOT NULL,
    "IP3" smallint NOT NULL,
    "IP4" smallint NOT NULL,
    "IPMask1" smallint NOT NULL,
    "IPMask2" smallint NOT NULL,
    "IPMask3" smallint NOT NULL,
    "IPMask4" smallint NOT NULL,
    "Country" varchar(255),
    "Created" timestamp,
    "Changed" timestamp
);
