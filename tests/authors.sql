insert into authors values ('111-11-1111', 'White', 'Johnson'), ('213-46-8915', 'Green', 'Marjorie');
