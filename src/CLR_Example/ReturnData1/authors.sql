create table authors (au_id primary key, au_lname, au_fname);
create table procedures (name primary key, body);
insert into procedures values
('GetFullAuthorNameById', 'select au_fname || '' '' || au_lname from authors where au_id = @id'),
('GetAuthorInfoById', 'select * from authors where au_id = @id');
