-- Post.Pro_ID_Updator: the name the post list's given SQL (066 PostDal.GetAllView, its author filter, fed with the user
-- IDs of frmPostView's user box) reads a post's author under; PostBll writes the author as Kar_ID_Creator. Written in
-- PostgreSQL's own form, as a computed column of T-SQL is one of PostgreSQL's generated columns.
ALTER TABLE post ADD COLUMN pro_id_updator integer GENERATED ALWAYS AS (kar_id_creator) STORED
GO
