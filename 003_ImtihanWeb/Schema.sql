-- Imtihan database schema (PostgreSQL). Tables and columns carry the names the model's SSDL gives.
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE TABLE dbo."Answer" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "Words" text NOT NULL
);
CREATE TABLE dbo."Assessment" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "Name" varchar(255) NOT NULL,
    "MaxProblem" integer
);
CREATE TABLE dbo."AssessmentCategory" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "AssessmentId" uuid NOT NULL,
    "CategoryId" uuid NOT NULL
);
CREATE TABLE dbo."AssessmentSchedule" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "AssessmentId" uuid NOT NULL,
    "Name" varchar(255) NOT NULL,
    "StartDateTime" timestamp NOT NULL,
    "EndDateTime" timestamp NOT NULL,
    "Capacity" integer NOT NULL
);
CREATE TABLE dbo."Category" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "Name" varchar(255) NOT NULL
);
CREATE TABLE dbo."Problem" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "QuestionId" uuid NOT NULL,
    "CategoryId" uuid NOT NULL,
    "Type" varchar(1)
);
CREATE TABLE dbo."ProblemAnswer" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "ProblemId" uuid NOT NULL,
    "AnswerId" uuid NOT NULL,
    "IsAnswer" boolean
);
CREATE TABLE dbo."Question" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "Sentence" text NOT NULL
);
CREATE TABLE dbo."Role" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "Name" varchar(50) NOT NULL
);
CREATE TABLE dbo."User" (
    "Id" varchar(50) NOT NULL PRIMARY KEY,
    "FirstName" varchar(50) NOT NULL,
    "LastName" varchar(50) NOT NULL,
    "Email" varchar(100),
    "Password" varchar(50)
);
CREATE TABLE dbo."UserAnswer" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "ProblemId" uuid NOT NULL,
    "UserId" varchar(50) NOT NULL,
    "AnswerId" uuid
);
CREATE TABLE dbo."UserAssessmentSchedule" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "UserId" varchar(50) NOT NULL,
    "AssessmentScheduleId" uuid NOT NULL
);
CREATE TABLE dbo."UserRole" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "UserId" varchar(50) NOT NULL,
    "RoleId" uuid NOT NULL
);
ALTER TABLE dbo."ProblemAnswer" ADD CONSTRAINT "FK_ProblemAnswer_Answer" FOREIGN KEY ("AnswerId") REFERENCES dbo."Answer" ("Id");
ALTER TABLE dbo."ProblemAnswer" ADD CONSTRAINT "FK_ProblemAnswer_Problem" FOREIGN KEY ("ProblemId") REFERENCES dbo."Problem" ("Id");
ALTER TABLE dbo."Problem" ADD CONSTRAINT "FK_QuestionCategory_Category" FOREIGN KEY ("CategoryId") REFERENCES dbo."Category" ("Id");
ALTER TABLE dbo."Problem" ADD CONSTRAINT "FK_QuestionCategory_Question" FOREIGN KEY ("QuestionId") REFERENCES dbo."Question" ("Id");
ALTER TABLE dbo."UserAnswer" ADD CONSTRAINT "FK_UserAnswer_Answer" FOREIGN KEY ("AnswerId") REFERENCES dbo."Answer" ("Id");
ALTER TABLE dbo."UserAnswer" ADD CONSTRAINT "FK_UserAnswer_ProblemAnswer" FOREIGN KEY ("ProblemId") REFERENCES dbo."Problem" ("Id");
ALTER TABLE dbo."UserAnswer" ADD CONSTRAINT "FK_UserAnswer_User" FOREIGN KEY ("UserId") REFERENCES dbo."User" ("Id");
ALTER TABLE dbo."UserAssessmentSchedule" ADD CONSTRAINT "FK_UserAssessmentSchedule_AssessmentSchedule" FOREIGN KEY ("AssessmentScheduleId") REFERENCES dbo."AssessmentSchedule" ("Id");
ALTER TABLE dbo."UserAssessmentSchedule" ADD CONSTRAINT "FK_UserAssessmentSchedule_User" FOREIGN KEY ("UserId") REFERENCES dbo."User" ("Id");
ALTER TABLE dbo."UserRole" ADD CONSTRAINT "FK_UserRole_Role" FOREIGN KEY ("RoleId") REFERENCES dbo."Role" ("Id");
ALTER TABLE dbo."UserRole" ADD CONSTRAINT "FK_UserRole_User" FOREIGN KEY ("UserId") REFERENCES dbo."User" ("Id");
ALTER TABLE dbo."AssessmentCategory" ADD CONSTRAINT "FK_AssessmentCategory_Assessment" FOREIGN KEY ("AssessmentId") REFERENCES dbo."Assessment" ("Id");
ALTER TABLE dbo."AssessmentCategory" ADD CONSTRAINT "FK_AssessmentCategory_Category" FOREIGN KEY ("CategoryId") REFERENCES dbo."Category" ("Id");
ALTER TABLE dbo."AssessmentSchedule" ADD CONSTRAINT "FK_AssessmentSchedule_Assessment" FOREIGN KEY ("AssessmentId") REFERENCES dbo."Assessment" ("Id");
