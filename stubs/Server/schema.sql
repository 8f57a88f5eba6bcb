-- The shop's database for the replacement server (a stand-in, not the shop's): every table and column
-- that the app's SQL names, then the server's own tables. Prices are whole numbers; columns that the
-- app fills with '' are text.

CREATE TABLE oc_category (
  category_id INT PRIMARY KEY,
  parent_id INT NOT NULL DEFAULT 0,
  status TINYINT NOT NULL DEFAULT 1,
  sort_order INT NOT NULL DEFAULT 0
);

CREATE TABLE oc_category_description (
  category_id INT NOT NULL,
  language_id INT NOT NULL,
  name VARCHAR(128) NOT NULL,
  image VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (category_id, language_id)
);

CREATE TABLE oc_product (
  product_id INT PRIMARY KEY,
  product_price INT NOT NULL,
  credit_id INT NOT NULL,
  campaign VARCHAR(32) NOT NULL DEFAULT '',
  status TINYINT NOT NULL DEFAULT 1,
  date_added DATETIME NOT NULL
);

CREATE TABLE oc_product_details (
  product_id INT PRIMARY KEY,
  name VARCHAR(255) NOT NULL,
  model VARCHAR(64) NOT NULL DEFAULT '',
  thumb VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE oc_product_views (
  product_id INT PRIMARY KEY,
  views INT NOT NULL DEFAULT 0
);

CREATE TABLE oc_product_to_category (
  product_id INT NOT NULL,
  category_id INT NOT NULL,
  attr_group INT NOT NULL,
  PRIMARY KEY (product_id, category_id)
);

CREATE TABLE oc_attr (
  id INT NOT NULL,
  lang_id INT NOT NULL,
  name VARCHAR(128) NOT NULL,
  PRIMARY KEY (id, lang_id)
);

CREATE TABLE oc_attr_to_group (
  attr_id INT NOT NULL,
  group_id INT NOT NULL,
  sort INT NOT NULL DEFAULT 0,
  PRIMARY KEY (attr_id, group_id)
);

CREATE TABLE oc_product_attributes (
  product_id INT NOT NULL,
  attr_id INT NOT NULL,
  value VARCHAR(255) NOT NULL,
  PRIMARY KEY (product_id, attr_id)
);

CREATE TABLE oc_product_accessories (
  product_id INT NOT NULL,
  accessory_id INT NOT NULL,
  PRIMARY KEY (product_id, accessory_id)
);

CREATE TABLE oc_slider (
  slider_id INT PRIMARY KEY,
  name VARCHAR(128) NOT NULL,
  image VARCHAR(255) NOT NULL,
  link VARCHAR(255) NOT NULL DEFAULT '',
  active TINYINT NOT NULL DEFAULT 1
);

CREATE TABLE oc_az_cities (
  city_id INT NOT NULL,
  lang_id INT NOT NULL,
  name VARCHAR(64) NOT NULL,
  code VARCHAR(8) NOT NULL,
  PRIMARY KEY (city_id, lang_id)
);

CREATE TABLE oc_az_servicing (
  city_id INT PRIMARY KEY
);

CREATE TABLE oc_cash_applications (
  app_id INT AUTO_INCREMENT PRIMARY KEY,
  product_id INT NOT NULL,
  product_price INT NOT NULL,
  warranty_type VARCHAR(128) NOT NULL,
  warranty_cost INT NOT NULL,
  qty INT NOT NULL,
  customer VARCHAR(128) NOT NULL,
  email VARCHAR(128) NOT NULL,
  phone_prefix VARCHAR(8) NOT NULL,
  phone_number VARCHAR(32) NOT NULL,
  delivery_address VARCHAR(255) NOT NULL,
  payment_type VARCHAR(8) NOT NULL,
  payment_status VARCHAR(8) NOT NULL,
  app_status VARCHAR(8) NOT NULL,
  operator_id VARCHAR(16) NOT NULL,
  carrier_id VARCHAR(16) NOT NULL,
  time_recieved DATETIME NOT NULL,
  operator_time VARCHAR(32) NOT NULL,
  carrier_time VARCHAR(32) NOT NULL,
  delivery_time VARCHAR(32) NOT NULL,
  notes TEXT NOT NULL,
  source VARCHAR(8) NOT NULL
);

CREATE TABLE oc_applications (
  app_id INT AUTO_INCREMENT PRIMARY KEY,
  status VARCHAR(8) NOT NULL,
  recieved DATETIME NOT NULL,
  user_id VARCHAR(16) NOT NULL,
  expert_id VARCHAR(16) NOT NULL,
  carrier_id VARCHAR(16) NOT NULL,
  campaign_id VARCHAR(32) NOT NULL,
  source VARCHAR(8) NOT NULL
);

CREATE TABLE oc_app_accessories (
  id INT AUTO_INCREMENT PRIMARY KEY,
  app_id INT NOT NULL,
  acc_name VARCHAR(255) NOT NULL,
  acc_price INT NOT NULL,
  code VARCHAR(64) NOT NULL
);

CREATE TABLE oc_app_details (
  app_id INT PRIMARY KEY,
  product VARCHAR(255) NOT NULL,
  price INT NOT NULL,
  downpayment VARCHAR(32) NOT NULL,
  duration VARCHAR(8) NOT NULL,
  interest VARCHAR(8) NOT NULL,
  comission VARCHAR(8) NOT NULL,
  warranty VARCHAR(8) NOT NULL,
  monthly VARCHAR(32) NOT NULL,
  customer VARCHAR(128) NOT NULL,
  uid VARCHAR(32) NOT NULL,
  id_prefix VARCHAR(16) NOT NULL,
  id VARCHAR(32) NOT NULL,
  birthday DATETIME NOT NULL,
  reg_city VARCHAR(64) NOT NULL,
  reg_address VARCHAR(255) NOT NULL,
  home_phone VARCHAR(32) NOT NULL,
  mob_phone_prefix VARCHAR(8) NOT NULL,
  mob_phone VARCHAR(32) NOT NULL,
  live_city VARCHAR(64) NOT NULL,
  live_address VARCHAR(255) NOT NULL,
  live_phone VARCHAR(32) NOT NULL,
  company VARCHAR(128) NOT NULL,
  work_city VARCHAR(64) NOT NULL,
  work_address VARCHAR(255) NOT NULL,
  work_phone VARCHAR(32) NOT NULL,
  hr_phone VARCHAR(32) NOT NULL,
  position VARCHAR(128) NOT NULL,
  experience VARCHAR(32) NOT NULL,
  salary VARCHAR(32) NOT NULL
);

-- The replacement server's own tables: credit plans by credit type, extra product images, customers.

CREATE TABLE oc_credit_plans (
  credit_id INT NOT NULL,
  months INT NOT NULL,
  downpayment_percent INT NOT NULL,
  markup_percent INT NOT NULL,
  PRIMARY KEY (credit_id, months)
);

CREATE TABLE oc_product_images (
  product_id INT NOT NULL,
  image VARCHAR(255) NOT NULL,
  sort_order INT NOT NULL,
  PRIMARY KEY (product_id, image)
);

CREATE TABLE oc_customer (
  customer_id INT AUTO_INCREMENT PRIMARY KEY,
  login VARCHAR(64) NOT NULL UNIQUE,
  password CHAR(64) NOT NULL,
  firstname VARCHAR(64) NOT NULL,
  lastname VARCHAR(64) NOT NULL,
  email VARCHAR(128) NOT NULL
);
