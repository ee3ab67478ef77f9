insert into authors values ('111-11-1111', 'White', 'Johnson');
