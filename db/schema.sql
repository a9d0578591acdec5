-- db/schema.sql: the database of the site (catalog newspd) in plain T-SQL, one batch per object.
-- Tables, views, stored procedures and the seed rows: one system administrator (admin / admin),
-- the two courseware topics and the vote that Default.aspx shows. It runs unchanged on Microsoft
-- SQL Server and on the SQL Server stand-in in stubs/SqlServer/ (which maps it to SQLite), so it
-- keeps to a small subset: procedure bodies are plain statements (no IF, DECLARE, variables or
-- SET NOCOUNT).
-- Chinese literals here carry the N prefix. The SQL of the site itself writes its Chinese literals
-- without it, so a real SQL Server database for it needs a Chinese collation (Chinese_PRC_CI_AS).
-- Public site: tblUser, tblNew, guest, voteName, voteMaster. Courses: tblSubject, 培训班信息,
-- tbl选课, tbl课件关联 and the views qry培训班, qry选班, qry课件, qry访问权限. News and courseware
-- back office: db_admin (accounts), db_fClass (topics), db_Article (articles) and the sp_ procs.

create table db_admin (
    id int identity(1,1),
    username nvarchar(50),
    password nvarchar(50),
    userclass nvarchar(20),
    classname nvarchar(50) default '',
    popedom nvarchar(200) default '',
    remark nvarchar(200),
    addnum int default 0
)
GO

create table db_fClass (
    classId int identity(1,1),
    className nvarchar(100),
    Pwriter nvarchar(50),
    startime nvarchar(50),
    finishtime nvarchar(50),
    ArticleNums int default 0,
    shows int default 0
)
GO

create table db_Article (
    articleid int identity(1,1),
    title nvarchar(500),
    classId int,
    writer nvarchar(100),
    username nvarchar(200),
    content ntext,
    yuan nvarchar(200),
    dateandtime datetime,
    hints int default 0,
    checkup int default 0,
    fileName nvarchar(200)
)
GO

create table tblUser (
    ID int identity(1,1),
    UserName nvarchar(50),
    Psw nvarchar(50),
    kind int default 0,
    备注 nvarchar(500),
    t1 nvarchar(100),
    t2 nvarchar(100),
    t3 nvarchar(100),
    t4 nvarchar(100),
    t5 nvarchar(100),
    t6 nvarchar(100),
    t7 nvarchar(100)
)
GO

create table tblNew (
    id int identity(1,1),
    题目 nvarchar(200),
    内容 ntext
)
GO

create table guest (
    id int identity(1,1),
    name nvarchar(100),
    ly ntext,
    re ntext,
    rtime datetime,
    title nvarchar(200),
    sendUser nvarchar(50),
    toUser nvarchar(50)
)
GO

create table voteName (
    voteItemsID int identity(1,1),
    voteID int,
    votenrong nvarchar(100),
    voteSums int default 0
)
GO

-- a vote's total: the sum of its choices' counts, which the vote raises
create view voteMaster as
select voteID, sum(voteSums) as voteSum from voteName group by voteID
GO

create table tblSubject (
    ID int identity(1,1),
    名称 nvarchar(100),
    开课时间 nvarchar(50),
    授课教师 nvarchar(50),
    ac nvarchar(10) default N'否推荐'
)
GO

create table 培训班信息 (
    id int identity(1,1),
    名字 nvarchar(100),
    科目ID int
)
GO

create table tbl选课 (
    id int identity(1,1),
    UserName nvarchar(50),
    培训班ID int,
    ac nvarchar(10) default N'未审核',
    科目ID int
)
GO

create table tbl课件关联 (
    id int identity(1,1),
    课件ID int,
    科目ID int
)
GO

create view qry培训班 as
select b.id as ID, b.名字 as 培训班名字, b.科目ID as 科目ID, s.名称 as 科目名称,
       s.开课时间 as 开课时间, s.授课教师 as 授课教师, s.ac as ac
from 培训班信息 b left join tblSubject s on s.ID = b.科目ID
GO

create view qry选班 as
select x.id as id, x.UserName as UserName, x.培训班ID as 培训班ID, x.ac as ac,
       b.名字 as 培训班名字, b.科目ID as 科目ID, s.名称 as 科目名称,
       s.开课时间 as 开课时间, s.授课教师 as 授课教师
from tbl选课 x
     left join 培训班信息 b on b.id = x.培训班ID
     left join tblSubject s on s.ID = b.科目ID
GO

create view qry课件 as
select k.id as id, k.课件ID as 课件ID, k.科目ID as 科目ID, f.className as className,
       s.名称 as 名称, s.开课时间 as 开课时间, s.授课教师 as 授课教师
from tbl课件关联 k
     left join db_fClass f on f.classId = k.课件ID
     left join tblSubject s on s.ID = k.科目ID
GO

create view qry访问权限 as
select distinct x.UserName as UserName, f.className as className
from tbl选课 x
     inner join 培训班信息 b on b.id = x.培训班ID
     inner join tbl课件关联 k on k.科目ID = b.科目ID
     inner join db_fClass f on f.classId = k.课件ID
GO

create procedure sp_selAdmin @username nvarchar(50), @password nvarchar(50) as
select id, username, password, userclass, classname, popedom, remark, addnum
from db_admin where username = rtrim(@username) and password = rtrim(@password)
GO

create procedure sp_addAdminValidate @username nvarchar(50) as
select id, username from db_admin where username = rtrim(@username)
GO

create procedure sp_addAdmin @username nvarchar(50), @password nvarchar(50), @userclass nvarchar(20), @remark nvarchar(200) as
insert into db_admin (username, password, userclass, classname, popedom, remark, addnum)
values (rtrim(@username), rtrim(@password), rtrim(@userclass), '', '', rtrim(@remark), 0)
GO

create procedure sp_addNum @username nvarchar(200) as
update db_admin set addnum = coalesce(addnum, 0) + 1 where username = rtrim(@username)
GO

create procedure sp_delNum @username nvarchar(200) as
update db_admin set addnum = addnum - 1 where username = rtrim(@username) and addnum > 0
GO

create procedure sp_selFclassAll as
select classId, className, Pwriter, startime, finishtime, ArticleNums, shows
from db_fClass order by classId
GO

create procedure sp_selClassNum1 @classId int as
select classId, className, ArticleNums from db_fClass where classId = @classId
GO

create procedure sp_setClassNumZero @classId int as
update db_fClass set ArticleNums = 0 where classId = @classId
GO

create procedure sp_setClassNum @classId int, @num int as
update db_fClass set ArticleNums = coalesce(ArticleNums, 0) + @num where classId = @classId
GO

create procedure sp_addClassNum @className nvarchar(200) as
update db_fClass set ArticleNums = coalesce(ArticleNums, 0) + 1 where className = rtrim(@className)
GO

create procedure sp_delClassNum @classId int as
update db_fClass set ArticleNums = ArticleNums - 1 where classId = @classId and ArticleNums > 0
GO

create procedure sp_updateArticleByClass @classId int, @oldclassId int as
update db_Article set classId = @classId where classId = @oldclassId
GO

create procedure sp_addArticle1 @content ntext, @title nvarchar(500), @username nvarchar(200), @writer nvarchar(100), @yuan nvarchar(200), @classId int, @checkup int, @fileName nvarchar(200) as
insert into db_Article (title, classId, writer, username, content, yuan, dateandtime, hints, checkup, fileName)
values (@title, @classId, rtrim(@writer), rtrim(@username), @content, @yuan, getdate(), 0, @checkup, @fileName)
GO

create procedure sp_selArticleById @articleid int as
select * from db_Article where articleid = @articleid
GO

create procedure sp_updateArticle @articleid int, @content ntext, @title nvarchar(500), @writer nvarchar(100), @yuan nvarchar(200), @fileName nvarchar(200) as
update db_Article set content = @content, title = @title, writer = rtrim(@writer), yuan = @yuan, fileName = @fileName
where articleid = @articleid
GO

create procedure sp_updateArticle_noFile @articleid int, @content ntext, @title nvarchar(500), @writer nvarchar(100), @yuan nvarchar(200) as
update db_Article set content = @content, title = @title, writer = rtrim(@writer), yuan = @yuan
where articleid = @articleid
GO

create procedure sp_delArticle @articleid int as
delete from db_Article where articleid = @articleid
GO

create procedure sp_addArticleHints @articleid int as
update db_Article set hints = coalesce(hints, 0) + 1 where articleid = @articleid
GO

create procedure sp_searchCkArticleByTitle @title nvarchar(500) as
select a.*, f.className as className
from db_Article a left join db_fClass f on f.classId = a.classId
where charindex(@title, a.title) > 0 or len(@title) = 0
order by a.dateandtime desc
GO

create procedure sp_searchCkArticleByContent @content nvarchar(4000) as
select a.*, f.className as className
from db_Article a left join db_fClass f on f.classId = a.classId
where charindex(@content, cast(a.content as nvarchar(4000))) > 0 or len(@content) = 0
order by a.dateandtime desc
GO

insert into db_admin (username, password, userclass, classname, popedom, remark, addnum)
values ('admin', 'admin', N'系统管理员', '', 'addnews,addnchk,chgnews,chknews,remark', N'系统管理员', 0)
GO

-- the two topics that the navigation bar's publishing links name (13 students, 14 teachers)
set identity_insert db_fClass on
GO

insert into db_fClass (classId, className, Pwriter, startime, finishtime, ArticleNums, shows)
values (13, N'学生课件', 'admin', '', '', 0, 0)
GO

insert into db_fClass (classId, className, Pwriter, startime, finishtime, ArticleNums, shows)
values (14, N'教师课件', 'admin', '', '', 0, 0)
GO

set identity_insert db_fClass off
GO

insert into voteName (voteID, votenrong, voteSums) values (1, N'很好', 0)
GO

insert into voteName (voteID, votenrong, voteSums) values (1, N'一般', 0)
GO

insert into voteName (voteID, votenrong, voteSums) values (1, N'较差', 0)
GO
