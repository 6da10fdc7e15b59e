create table productOrder(id int primary key, productType int, content text, status int);
